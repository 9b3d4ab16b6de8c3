using System.Drawing;
using System.Windows.Forms;

namespace PCSet.myForm
{
    /// <summary>
    /// The custom message box: the message with the icon and buttons its style picks, shown at
    /// the location it is handed. ShowDialog returns the button's result, or Cancel when the box
    /// is closed without one.
    /// </summary>
    public class frmMessageBox : Form
    {
        public frmMessageBox(Point location, MessageBoxStyle style, string msg)
        {
            Icon icon = SystemIcons.Information;
            DialogResult[] results = { DialogResult.OK };
            switch (style)
            {
                case MessageBoxStyle.question:
                    icon = SystemIcons.Question;
                    results = new DialogResult[] { DialogResult.Retry, DialogResult.Cancel };
                    break;
                case MessageBoxStyle.error:
                    icon = SystemIcons.Error;
                    break;
                case MessageBoxStyle.confirm:
                    icon = SystemIcons.Question;
                    results = new DialogResult[] { DialogResult.Yes, DialogResult.No };
                    break;
            }

            PictureBox pic_icon = new PictureBox();
            pic_icon.Image = icon.ToBitmap();
            pic_icon.Location = new Point(16, 16);
            pic_icon.Size = new Size(32, 32);
            this.Controls.Add(pic_icon);

            Label lab_msg = new Label();
            lab_msg.Text = msg;
            lab_msg.Location = new Point(60, 16);
            lab_msg.Size = new Size(224, 56);
            this.Controls.Add(lab_msg);

            // The buttons sit in a row at the bottom right, in the order of results.
            for (int i = 0; i < results.Length; i++)
            {
                Button btn = new Button();
                btn.Text = results[i].ToString();
                btn.DialogResult = results[i];
                btn.Size = new Size(80, 26);
                btn.Location = new Point(300 - 88 * (results.Length - i), 82);
                this.Controls.Add(btn);
                if (i == 0)
                    this.AcceptButton = btn;
                this.CancelButton = btn;
            }

            this.Text = style.ToString();
            this.ClientSize = new Size(300, 120);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Location = location;
        }
    }
}
