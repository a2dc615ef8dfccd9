/*
 * Presents an admin panel whose buttons open maintenance dialogs. Four buttons each open a modal
 * FormOrderMaking with no order and a different negative code, one opens the card-cancel dialog,
 * and one closes the panel. The two header labels are hidden triggers that share one tap counter
 * and timestamp. Enough quick taps open the test form or the log form, depending on which label
 * gets the deciding tap.
 */
using NorvoBex.Common;
using System;
using System.Windows.Forms;

namespace NorvoBex
{
    public partial class FormAdmin : Form
    {
        /// <summary>
        /// Owning input form; each FormOrderMaking created here is passed it and stored in its
        /// frmOrderMaking field.
        /// </summary>
        private FormOrderInput MAIN;
        /// <summary>
        /// Shared by both header labels, so taps on either one add to the same total.
        /// </summary>
        private int RESET_COUNT = 0;
        /// <summary>
        /// Time of the last counted tap; it starts at construction, so a tap within 2 seconds of
        /// opening already counts.
        /// </summary>
        private DateTime RESET_TIME = DateTime.Now;

        public FormAdmin(FormOrderInput formOrderInput)
        {
            InitializeComponent();
            this.StartPosition        = FormStartPosition.CenterScreen;
            this.MAIN = formOrderInput;
        }

        /// <summary>
        /// The four test handlers differ only in the code passed to FormOrderMaking; after a 100 ms
        /// await the form is stored on MAIN and shown modally, so the handler resumes only when it
        /// closes.
        /// </summary>
        private async void powderCleanButton_Click(object sender, EventArgs e)
        {
            await System.Threading.Tasks.Task.Delay(100);
            this.MAIN.frmOrderMaking = new FormOrderMaking(null, -2, this.MAIN);
            this.MAIN.frmOrderMaking.ShowDialog();
        }

        private async void runTestButton_Click(object sender, EventArgs e)
        {
            await System.Threading.Tasks.Task.Delay(100);
            this.MAIN.frmOrderMaking = new FormOrderMaking(null, -3, this.MAIN);
            this.MAIN.frmOrderMaking.ShowDialog();
        }

        private async void runTestButton2_Click(object sender, EventArgs e)
        {
            await System.Threading.Tasks.Task.Delay(100);
            this.MAIN.frmOrderMaking = new FormOrderMaking(null, -4, this.MAIN);
            this.MAIN.frmOrderMaking.ShowDialog();
        }

        private async void runTestButton3_Click(object sender, EventArgs e)
        {
            await System.Threading.Tasks.Task.Delay(100);
            this.MAIN.frmOrderMaking = new FormOrderMaking(null, -5, this.MAIN);
            this.MAIN.frmOrderMaking.ShowDialog();
        }

        private void cardCancelButton_Click(object sender, EventArgs e)
        {
            FormOrderCancel frmA = new FormOrderCancel();
            frmA.ShowDialog();
        }

        /// <summary>
        /// Opens FormTest modeless with Show, unlike the label path, which uses ShowDialog.
        /// </summary>
        private void testWindowButton_Click(object sender, EventArgs e)
        {
            FormTest fo = new FormTest();
            fo.Show();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void robotLabel_Click(object sender, EventArgs e)
        {
            // A tap within 2 seconds of the last counted tap adds one, and a slower tap restarts
            // at 0. Example: six taps 1 second apart, the first more than 2 seconds after opening,
            // give 0,1,2,3,4,5, and the sixth opens FormTest.
            if (this.RESET_TIME.AddSeconds(2) >= DateTime.Now)
                this.RESET_COUNT++;
            else
                this.RESET_COUNT = 0;
            // When the count reaches 5, RESET_TIME is left at the previous tap instead of being
            // advanced.
            if (this.RESET_COUNT >= 5)
            {
                FormTest fo = new FormTest();
                fo.ShowDialog();
            }
            else
                this.RESET_TIME = DateTime.Now;
        }

        private void manageLabel_Click(object sender, EventArgs e)
        {
            // Same timing rule and shared counter as robotLabel_Click, but reaching 5 here opens
            // FormLog.
            if (this.RESET_TIME.AddSeconds(2) >= DateTime.Now)
                this.RESET_COUNT++;
            else
                this.RESET_COUNT = 0;
            if (this.RESET_COUNT >= 5)
            {
                FormLog fo = new FormLog();
                fo.ShowDialog();
            }
            else
                this.RESET_TIME = DateTime.Now;
        }
    }
}
