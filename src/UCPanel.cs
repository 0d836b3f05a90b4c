/*
 * Base class for screen controls that lets a caller push colors, fonts and a menu title into a
 * panel without knowing which controls it holds. Each property is write-only and passes its value
 * straight to an abstract setter. Every subclass therefore decides which of its own controls
 * receive the value, and an empty override ignores that setting. Nothing is stored, so a value
 * cannot be read back.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Cornucopia
{
    /// <summary>
    /// 各画面のユーザーコントロールの基底クラス。
    /// FormMain から設定された色・フォント・メニュー名を各コントロールへ反映する。
    /// </summary>
    public abstract class UCPanel : UserControl
    {
        /// <summary>ボックスの文字色</summary>
        public Color BasicForeColor
        {
            set { SetBasicForeColor(value); }
        }

        /// <summary>ボックスの背景色</summary>
        public Color BasicBackColor
        {
            set { SetBasicBackColor(value); }
        }

        /// <summary>メニュー名</summary>
        public string MenuTitle
        {
            set { SetMenuTitle(value); }
        }

        /// <summary>大きいボックスのフォント</summary>
        public Font LargeFont
        {
            set { SetLargeFont(value); }
        }

        /// <summary>小さいボックスのフォント</summary>
        public Font SmallFont
        {
            set { SetSmallFont(value); }
        }

        /// <summary>ボタンのフォント</summary>
        public Font ButtonFont
        {
            set { SetButtonFont(value); }
        }

        protected abstract void SetBasicForeColor(Color color);

        protected abstract void SetBasicBackColor(Color color);

        protected abstract void SetMenuTitle(string title);

        protected abstract void SetLargeFont(Font font);

        protected abstract void SetSmallFont(Font font);

        protected abstract void SetButtonFont(Font font);
    }
}
