using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorvoBex
{
    /// <summary>
    /// Dragging on a menu panel or on its buttons scrolls the panel.
    /// </summary>
    public class TouchScroll
    {
        private FlowLayoutPanel PANEL;
        private bool DRAG = false;
        private int START_Y = 0;
        private int START_SCROLL = 0;

        public TouchScroll(FlowLayoutPanel panel)
        {
            this.PANEL = panel;
            this.Attach(panel);

            foreach (Control control in panel.Controls)
            {
                this.Attach(control);
            }
        }

        private void Attach(Control control)
        {
            control.MouseDown += new MouseEventHandler(this.OnMouseDown);
            control.MouseMove += new MouseEventHandler(this.OnMouseMove);
            control.MouseUp += new MouseEventHandler(this.OnMouseUp);
        }

        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            this.DRAG = true;
            this.START_Y = ((Control)sender).PointToScreen(e.Location).Y;
            this.START_SCROLL = -this.PANEL.AutoScrollPosition.Y;
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (this.DRAG)
            {
                int y = ((Control)sender).PointToScreen(e.Location).Y;
                // Past a tap's small slack the press is a drag: the pressed control lets go of
                // the mouse, so its release raises no Click.
                if (Math.Abs(y - this.START_Y) > 10)
                {
                    ((Control)sender).Capture = false;
                }
                this.PANEL.AutoScrollPosition = new Point(0, this.START_SCROLL - (y - this.START_Y));
            }
        }

        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            this.DRAG = false;
        }
    }
}
