/*
 * Small popup that shows one message in its label and, through setCoords, centres itself on a
 * given screen point by subtracting half its own size.
 */
using System;
using System.Windows.Forms;

namespace gnssReceiverConfig
{
    public partial class configSuccessForm : Form
    {
        public configSuccessForm()
        {
            InitializeComponent();
        }

        public void setMsg(String msg)
        {
            msgLabel.Text = msg;
        }

        public void setCoords(Int32 y, Int32 x)
        {
            this.StartPosition = FormStartPosition.Manual;

            this.Left = x - this.Width/2;
            this.Top = y - this.Height/2;

        }
    }
}
