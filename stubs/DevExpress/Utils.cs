// Stand-in for DevExpress (not the vendor's code): shared enums, appearance and tooltip types.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Data
{
    public class CurrencyDataController
    {
        /// <summary>
        /// Nothing reads this flag here; DevExpress uses it to switch off its cross-thread access
        /// checks.
        /// </summary>
        public static bool DisableThreadingProblemsDetection { get; set; }
    }
}

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning }

    public class AppearanceObject
    {
        public static Font DefaultFont => Control.DefaultFont;
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem { }

    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
        internal string JoinedText => string.Join("\n", Items.Select(i => i.Text));
    }
}
