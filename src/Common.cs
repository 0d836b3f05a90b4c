/*
 * Declares shared types. Most are enums whose members are numbered from zero in declaration order,
 * so casting a member to int gives that column's position in its table. A delegate signature for
 * customization events and an internal interface for refine panels sit alongside them.
 */
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Cornucopia
{
    /// <summary>
    /// LogsテーブルのColumn順
    /// </summary>
    public enum LogsRow
    {
        /// <summary>
        /// SerialNumber is 0 and ExcelData is 5. Inserting or reordering a member shifts every
        /// later value, so the order must track the table's actual column order.
        /// </summary>
        SerialNumber,
        RegistrationDate,
        BasicDataNumber,
        Mode,
        FileName,
        ExcelData
    }
    /// <summary>
    /// BasicDataテーブルのColumn順
    /// </summary>
    public enum BasicDataRow
    {
        /// <summary>
        /// Values run 0 to 2. Only the first three Logs columns share names here; FileName is 2
        /// here but 4 in LogsRow.
        /// </summary>
        SerialNumber,
        RegistrationDate,
        FileName
    }
    
    /// <summary>
    /// BasicDataColumnテーブルのColumn順
    /// </summary>
    public enum BasicDataColumnRow
    {
        /// <summary>
        /// DeleteFlag is 6, the last of seven positions.
        /// </summary>
        ColumnNo,
        ColumnName,
        Format,
        UpdateKey,
        SearchCheck,
        DropDownCheck,
        DeleteFlag
    }

    /// <summary>
    /// MasterDataテーブルのColumn順
    /// </summary>
    public enum MasterDataRow
    {
        MasterNo,
        MasterName,
        RegistrationDate,
        MasterData,
        SortNo
    }

    /// <summary>
    /// GroupsテーブルのColumn順
    /// </summary>
    public enum GroupsRow
    {
        GroupName,
        SortGroupNo
    }
    /// <summary>
    /// OutputTempテーブルのColumn順
    /// </summary>
    public enum OutputTempRow
    {
        TempNo,
        TempName,
        TempData,
        GroupName,
        SortNo,
        SheetName
    }
    /// <summary>
    /// SearchItemsテーブルのColumn順
    /// </summary>
    public enum SearchItemsRow
    {
        TemplateNo,
        BasicDivision,
        SortNo,
        Item
    }
    /// <summary>
    /// SizesテーブルのColumn順
    /// </summary>
    public enum SizesRow
    {
        /// <summary>
        /// The thirteen members run from posiX at 0 to distance9 at 12.
        /// </summary>
        posiX,
        posiY,
        width,
        height,
        distance1,
        distance2,
        distance3,
        distance4,
        distance5,
        distance6,
        distance7,
        distance8,
        distance9
    }
    /// <summary>
    /// CustomizesテーブルのColumn順
    /// </summary>
    public enum CustomizesRow
    {
        /// <summary>
        /// Positions run from CustomizeNo at 0 to BasicBackColor at 23. For example, ExcelName is 9
        /// and ButtonSize is 21.
        /// </summary>
        CustomizeNo,
        BasicName1,
        CellA1,
        BasicName2,
        CellA2,
        BasicName3,
        CellA3,
        MasterName,
        TemplateName,
        ExcelName,
        CustomizeName,
        SystemName1,
        SystemName2,
        SystemNameFont1,
        SystemNameFont2,
        SystemNameFontSize1,
        SystemNameFontSize2,
        SystemNameForeColor,
        SystemNameBackColor,
        BigFontSize,
        SmallFontSize,
        ButtonSize,
        BasicForeColor,
        BasicBackColor
    }
    /// <summary>
    /// SheetMasterDataテーブルのColumn順
    /// </summary>
    public enum SheetMasterDataRow
    {
        /// <summary>
        /// GenericName is inserted at 4, so SortNo is 5 here but 4 in MasterDataRow. The two enums
        /// cannot be swapped for each other.
        /// </summary>
        MasterNo,
        MasterName,
        RegistrationDate,
        MasterData,
        GenericName,
        SortNo,
        SheetName
    }
    /// <summary>
    /// Customizes2テーブルのColumn順
    /// </summary>
    public enum Customizes2Row
    {
        CustomizeNo,
        SheetMasterName
    }
    /// <summary>
    /// EffectiveTimeテーブルのColumn順
    /// </summary>
    public enum EffectiveTimeRow
    {
        /// <summary>
        /// The only member, Counts, is position 0.
        /// </summary>
        Counts
    }
    /// <summary>
    /// LicenseInfoテーブルのColumn順
    /// </summary>
    public enum LicenseInfoRow
    {
        userid,
        licensekey
    }
    /// <summary>
    /// MenusテーブルのColumn順
    /// </summary>
    public enum MenusRow
    {
        MenuNo,
        SortNo,
        Visible,
        InitialScreen
    }
    /// <summary>
    /// A handler with this signature receives the raising object and a CustomizedEventArgs value.
    /// </summary>
    public delegate void CustomizedEventHandler(object sender, CustomizedEventArgs e);
    /// <summary>
    /// Being internal, this interface can be implemented and used only within this assembly.
    /// </summary>
    internal interface IRefinePanel
    {
        string GetRefineText();
        void SetComboBox(DataTable table);
    }
}
