namespace CreazioneOfferta
{
	partial class visualizzaRiepilogoTipologia
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.vb1 = new System.Windows.Forms.WebBrowser();
			this.SuspendLayout();
			// 
			// vb1
			// 
			this.vb1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vb1.Location = new System.Drawing.Point(0, 0);
			this.vb1.MinimumSize = new System.Drawing.Size(20, 20);
			this.vb1.Name = "vb1";
			this.vb1.Size = new System.Drawing.Size(502, 689);
			this.vb1.TabIndex = 1;
			this.vb1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.vb1_DocumentCompleted);
			// 
			// visualizzaRiepilogoTipologia
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(502, 689);
			this.Controls.Add(this.vb1);
			this.Name = "visualizzaRiepilogoTipologia";
			this.Text = "Riepilogo Derrate Per Tipoloiga";
			this.Load += new System.EventHandler(this.visualizzaRiepilogoTipologia_Load);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.WebBrowser vb1;
	}
}
