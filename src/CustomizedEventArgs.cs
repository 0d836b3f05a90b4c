/*
 * Carries a set of display settings between components as plain public fields: foreground and
 * background colors, fonts, system names, menu titles and three A1 cell references. It has no
 * logic of its own, so a receiver reads only the fields it needs.
 */
using System;
using System.Drawing;

namespace Cornucopia
{
    public class CustomizedEventArgs : EventArgs
    {
        public Color BasicForeColor;
        public Color BasicBackColor;
        public Color SystemForeColor;
        public Color SystemBackColor;
        public Font LargeFont;
        public Font SmallFont;
        public Font ButtonFont;
        public Font SystemNameFont1;
        public Font SystemNameFont2;
        public string SystemName1;
        public string SystemName2;
        public string MenuBasicData1;
        public string MenuBasicData2;
        public string MenuBasicData3;
        public string MenuMasterData;
        public string MenuSheetMasterData;
        public string MenuTemplate;
        public string MenuExcel;
        public string MenuCustomize;
        public string BasicData1A1Cell;
        public string BasicData2A1Cell;
        public string BasicData3A1Cell;
    }
}
