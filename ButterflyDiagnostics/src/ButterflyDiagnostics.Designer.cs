using System;
using System.ComponentModel; //added for containers 

namespace ButterflyDiagnostics
{
    partial class ButterflyDiagnostics
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            //
            // DTGButterFly
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DTGButterFly";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ButterflyPaint);
            this.Enter += new System.EventHandler(this.DtgButterFlyEnter);
            this.MouseHover += new System.EventHandler(this.DtgButterFlyMouseHover);
            this.SizeChanged += new System.EventHandler(this.ButterflySizeChanged);
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
