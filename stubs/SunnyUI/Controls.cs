/*
 * Stands in for the Sunny.UI library: its controls, as plain Windows Forms controls.
 */
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UITabControl : TabControl { }

    public class UITextBox : TextBox { }

    public class UILabel : Label { }

    public class UISymbolButton : Button { }

    public class UICheckBox : CheckBox { }

    public class UIComboBox : ComboBox { }
}
