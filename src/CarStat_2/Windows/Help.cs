/*
 * Puts a fixed text into a read-only text box that scrolls vertically and is skipped by Tab, so
 * the Close button, also bound to Escape, is the only control the keyboard reaches.
 */
using System;
using System.Windows.Forms;

namespace CarStat_2.Windows
{
    /// <summary>
    /// A short text on opening files and on what each tab shows. Shown from its constructor and
    /// owned by the main window.
    /// </summary>
    public class Help : Form
    {
        #region components
        private TextBox tbHelp;
        private Button btnClose;
        #endregion

        public Help(CarStat2 owner)
        {
            InitializeComponent();
            // Lines are joined with \r\n because a multiline TextBox starts a new line only on
            // carriage return plus line feed; the lone \r\n between the two parts leaves a blank
            // line, and the long entries rely on the box wrapping them.
            tbHelp.Text =
                "Opening a car\r\n" +
                "- File > Open vehicle file (.veh): choose the car's .veh file. The rest of the car's files are read from its folder.\r\n" +
                "- File > Open vehicle selector: it lists the cars of your rFactor 2 install. Check one or more cars and press OK to open them. " +
                "More cars open one window each, all controlled from the top left one.\r\n" +
                "- File > Open tyre file (.tbc): choose a tyre file to see only its compounds on the Tyres tab.\r\n" +
                "Cars with encrypted files are read only when 'Only open non-encrypted files' is unchecked in Settings > Options. " +
                "'Show upgrades' lists the car's upgrades.\r\n" +
                "\r\n" +
                "The tabs\r\n" +
                "- Team & car: the team and the car: weight, balance, fuel capacity, drag, gearbox and the penalties of the driving aids.\r\n" +
                "- Engine: the torque and power curves, rev limits, fuel use, engine mixture and boost mapping.\r\n" +
                "- Brakes: the front and rear brakes: torque, thickness, wear and temperatures.\r\n" +
                "- Tyres: per compound graphs of grip against wear, temperature and heat.\r\n" +
                "- Pit stop: a pit stop simulator for refuelling, tyre changes and repairs, with the time the stop takes.\r\n" +
                "- Setup: the car's setup options. Default resets them, Load setup opens the Setup Manager, " +
                "and Save setup saves the setup into a track folder of rFactor 2.";

            // The text is set before Show, so the window never appears empty; as an owned form it
            // stays above the main window and closes with it.
            Owner = owner;
            Show();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.tbHelp = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tbHelp
            // 
            this.tbHelp.Location = new System.Drawing.Point(12, 12);
            this.tbHelp.Multiline = true;
            this.tbHelp.ReadOnly = true;
            this.tbHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbHelp.Size = new System.Drawing.Size(460, 320);
            this.tbHelp.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(397, 340);
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Help
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(484, 377);
            this.Controls.Add(this.tbHelp);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Help";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
