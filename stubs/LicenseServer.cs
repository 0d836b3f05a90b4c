// ライセンスサーバーの代替（stub）。
// 提供元のライセンス認証サーバーはここには無いため、どのキーも認証しない（常に拒否する）。
namespace Cornucopia
{
    static class LicenseServer
    {
        /// <summary>
        /// ユーザーIDとライセンスキーを認証する（代替のため常に false）
        /// </summary>
        public static bool Verify(string userId, string licenseKey)
        {
            return false;
        }
    }
}
