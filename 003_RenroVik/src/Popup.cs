/*
 * A borderless, fixed-size form centred on its parent, with no control box and no controls of its
 * own, for callers to fill.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenroVik
{
        //this is a clean, semi dumb popup form
        public class Popup : System.Windows.Forms.Form
        {
            private System.ComponentModel.IContainer components;

            public Popup()
            {
                InitializeComponent();
            }

            /// <summary>
            /// Setting this to any value, even false, switches the border to Sizable. The getter
            /// reports only MaximizeBox.
            /// </summary>
            public bool AllowMaximize
            {
                get { return MaximizeBox; }
                set { MaximizeBox = value;
                    FormBorderStyle = FormBorderStyle.Sizable;
                }
            }

            /// <summary>
            /// Caps how large the user can drag the form once it is resizable.
            /// </summary>
            public void SetMaxSize(Size size)
            {
                MaximumSize = size;
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            private void InitializeComponent()
            {
                SuspendLayout();
                // 
                // Popup
                // 
                AutoScaleDimensions = new SizeF(6F, 13F);
                AutoScaleMode = AutoScaleMode.Font;
                ClientSize = new Size(284, 262);
                ControlBox = false;
                FormBorderStyle = FormBorderStyle.None;
                Name = "Popup";
                StartPosition = FormStartPosition.CenterParent;
                Text = "Popup";
                ResumeLayout(false);
            }

        }
}
