// Stand-in for the MetroFramework UI library, which no package registry here serves. It holds
// only the members the program calls, each a thin subclass of the Windows Forms class it mirrors.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroColorStyle { Default, Purple }
}

namespace MetroFramework.Forms
{
    public class MetroForm : Form { }
}

namespace MetroFramework.Controls
{
    public class MetroTabControl : TabControl { }
    public class MetroTabPage : TabPage { }
    public class MetroButton : Button { }
    public class MetroToggle : CheckBox { }
    public class MetroCheckBox : CheckBox { }

    public class MetroLabel : Label
    {
        private MetroColorStyle style;

        // Purple shows the text in purple; Default in the normal colour.
        public MetroColorStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                ForeColor = value == MetroColorStyle.Purple ? Color.Purple : SystemColors.ControlText;
            }
        }
    }
}

namespace MetroFramework.Components
{
    public class MetroToolTip : ToolTip { }
    public class MetroStyleManager : Component { }
}
