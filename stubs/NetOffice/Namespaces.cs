// NetOffice の代替（stub）：本プロジェクトの using が名前を挙げる名前空間。
// 本プロジェクトはこれらの名前空間のメンバーを呼び出さないため、名前空間だけを用意する。
namespace NetOffice.ExcelApi.Tools
{
    internal static class NamespaceDoc
    {
    }
}

namespace NetOffice.OfficeApi.Enums
{
    internal static class NamespaceDoc
    {
    }
}
