using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;

namespace WindowsApp1
{
    [DesignerGenerated()]
    public partial class Form1 : Form
    {

        // Form 覆寫 Dispose 以清除元件清單。
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // 為 Windows Form 設計工具的必要項
        private IContainer components;

        // 註: 以下為 Windows Form 設計工具所需的程序
        // 可以使用 Windows Form 設計工具進行修改。
        // 請勿使用程式碼編輯器進行修改。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.Button1 = new Button();
            this.SuspendLayout();
            // 
            // Button1
            // 
            this.Button1.Location = new Point(55, 12);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(139, 40);
            this.Button1.TabIndex = 0;
            this.Button1.Text = "Transform";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(6.0F, 13.0F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(252, 67);
            this.Controls.Add(this.Button1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "RTF to FASTA";
            this.ResumeLayout(false);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Button1")]
        private Button _Button1;

        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = Button1_Click;
                if (_Button1 is object)
                {
                    _Button1.Click -= handler;
                }

                _Button1 = value;
                if (_Button1 is object)
                {
                    _Button1.Click += handler;
                }
            }
        }
    }
}
