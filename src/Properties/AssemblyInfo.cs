using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// アセンブリに関する一般情報
[assembly: AssemblyTitle("Cornucopia")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyProduct("Cornucopia")]
[assembly: AssemblyCopyright("")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("5.0.0.0")]
[assembly: AssemblyFileVersion("5.0.0.0")]

// log4net の設定を App.config から読み込む
[assembly: log4net.Config.XmlConfigurator(Watch = true)]

// テストプロジェクトから内部クラスを参照する
[assembly: InternalsVisibleTo("Cornucopia.Tests")]
