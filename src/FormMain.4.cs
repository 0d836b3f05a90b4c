using log4net;
using System.Reflection;
using System.Windows.Forms;
using Excel = NetOffice.ExcelApi;
using NetOffice.OfficeApi.Enums;
using NetOffice.ExcelApi.Enums;
using static NetOffice.ExcelApi.Application;

namespace Cornucopia
{
    public partial class FormMain : Form
    {
        // ロガー
        private static readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
    }
}
