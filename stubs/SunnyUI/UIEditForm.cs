/*
 * Stands in for the Sunny.UI library: an edit dialog with OK and Cancel buttons in a strip along
 * its bottom, below the derived form's own controls.
 */
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form
    {
        protected Button btnOK;

        protected Button btnCancel;

        private readonly FlowLayoutPanel pnlBtm = new FlowLayoutPanel();

        public UIEditForm()
        {
            this.pnlBtm.Dock = DockStyle.Bottom;
            this.pnlBtm.Height = 44;
            this.pnlBtm.FlowDirection = FlowDirection.RightToLeft;
            this.btnCancel = this.AddButton("btnCancel", "Cancel", DialogResult.Cancel);
            this.btnOK = this.AddButton("btnOK", "OK", DialogResult.OK);
            this.Controls.Add(this.pnlBtm);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
        }

        private Button AddButton(string name, string text, DialogResult result)
        {
            Button button = new Button();
            button.Name = name;
            button.Text = text;
            button.DialogResult = result;
            button.Size = new System.Drawing.Size(80, 28);
            button.Margin = new Padding(8);
            this.pnlBtm.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Keeps the strip last in the z-order, so that it is docked before the derived form's controls.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            this.pnlBtm.SendToBack();
        }
    }
}
