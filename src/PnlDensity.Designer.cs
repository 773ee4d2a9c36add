namespace ColorRegionViewer
{
	public class PnlDensity : XRite.UI.Scalable.Control.ScalablePanel
	{
		#region Fields

		private XRite.UI.Scalable.Control.ScalableLabel m_lblPatchNumber;
		private XRite.UI.Scalable.Control.ScalableLabel m_lblYValue;
		private XRite.UI.Scalable.Control.ScalableLabel m_lblMValue;
		private XRite.UI.Scalable.Control.ScalableLabel m_lblCValue;
		private XRite.UI.Scalable.Control.ScalableLabel m_lblDontMatter;
		private XRite.UI.Scalable.Control.ScalableLabel m_lblb;
		private XRite.UI.Scalable.Control.ScalableLabel m_lbla;
		private XRite.UI.Scalable.Control.ScalableLabel m_lblVValue;
		private XRite.UI.Scalable.Control.ScalableLabel m_lblL;
		private XRite.UI.Scalable.Control.ScalableLabel m_lblPatch;

		#endregion

		public PnlDensity()
		{
			InitializeComponent();
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PnlDensity));
			this.m_lblPatchNumber = new XRite.UI.Scalable.Control.ScalableLabel();
			this.m_lblPatch = new XRite.UI.Scalable.Control.ScalableLabel();
			this.m_lblYValue = new XRite.UI.Scalable.Control.ScalableLabel();
			this.m_lblMValue = new XRite.UI.Scalable.Control.ScalableLabel();
			this.m_lblCValue = new XRite.UI.Scalable.Control.ScalableLabel();
			this.m_lblDontMatter = new XRite.UI.Scalable.Control.ScalableLabel();
			this.m_lblb = new XRite.UI.Scalable.Control.ScalableLabel();
			this.m_lbla = new XRite.UI.Scalable.Control.ScalableLabel();
			this.m_lblVValue = new XRite.UI.Scalable.Control.ScalableLabel();
			this.m_lblL = new XRite.UI.Scalable.Control.ScalableLabel();
			this.SuspendLayout();
			// 
			// m_lblPatchNumber
			// 
			resources.ApplyResources(this.m_lblPatchNumber, "m_lblPatchNumber");
			this.m_lblPatchNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
			this.m_lblPatchNumber.BorderColor = System.Drawing.Color.Red;
			this.m_lblPatchNumber.CausesValidation = false;
			this.m_lblPatchNumber.ForeColor = System.Drawing.Color.Black;
			this.m_lblPatchNumber.Name = "m_lblPatchNumber";
			this.m_lblPatchNumber.PaintBorder = false;
			this.m_lblPatchNumber.XRiteFontSize = XRite.UI.EFontSize.Small;
			this.m_lblPatchNumber.XRiteFontType = XRite.UI.EFontType.Book;
			// 
			// m_lblPatch
			// 
			resources.ApplyResources(this.m_lblPatch, "m_lblPatch");
			this.m_lblPatch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
			this.m_lblPatch.BorderColor = System.Drawing.Color.Red;
			this.m_lblPatch.CausesValidation = false;
			this.m_lblPatch.ForeColor = System.Drawing.Color.Black;
			this.m_lblPatch.Name = "m_lblPatch";
			this.m_lblPatch.PaintBorder = false;
			this.m_lblPatch.XRiteFontSize = XRite.UI.EFontSize.Small;
			this.m_lblPatch.XRiteFontType = XRite.UI.EFontType.Book;
			// 
			// m_lblYValue
			// 
			resources.ApplyResources(this.m_lblYValue, "m_lblYValue");
			this.m_lblYValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
			this.m_lblYValue.BorderColor = System.Drawing.Color.Red;
			this.m_lblYValue.CausesValidation = false;
			this.m_lblYValue.ForeColor = System.Drawing.Color.Black;
			this.m_lblYValue.Name = "m_lblYValue";
			this.m_lblYValue.PaintBorder = false;
			this.m_lblYValue.XRiteFontSize = XRite.UI.EFontSize.Small;
			this.m_lblYValue.XRiteFontType = XRite.UI.EFontType.Book;
			// 
			// m_lblMValue
			// 
			resources.ApplyResources(this.m_lblMValue, "m_lblMValue");
			this.m_lblMValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
			this.m_lblMValue.BorderColor = System.Drawing.Color.Red;
			this.m_lblMValue.CausesValidation = false;
			this.m_lblMValue.ForeColor = System.Drawing.Color.Black;
			this.m_lblMValue.Name = "m_lblMValue";
			this.m_lblMValue.PaintBorder = false;
			this.m_lblMValue.XRiteFontSize = XRite.UI.EFontSize.Small;
			this.m_lblMValue.XRiteFontType = XRite.UI.EFontType.Book;
			// 
			// m_lblCValue
			// 
			resources.ApplyResources(this.m_lblCValue, "m_lblCValue");
			this.m_lblCValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
			this.m_lblCValue.BorderColor = System.Drawing.Color.Red;
			this.m_lblCValue.CausesValidation = false;
			this.m_lblCValue.ForeColor = System.Drawing.Color.Black;
			this.m_lblCValue.Name = "m_lblCValue";
			this.m_lblCValue.PaintBorder = false;
			this.m_lblCValue.XRiteFontSize = XRite.UI.EFontSize.Small;
			this.m_lblCValue.XRiteFontType = XRite.UI.EFontType.Book;
			// 
			// m_lblDontMatter
			// 
			resources.ApplyResources(this.m_lblDontMatter, "m_lblDontMatter");
			this.m_lblDontMatter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
			this.m_lblDontMatter.BorderColor = System.Drawing.Color.Red;
			this.m_lblDontMatter.CausesValidation = false;
			this.m_lblDontMatter.ForeColor = System.Drawing.Color.Black;
			this.m_lblDontMatter.Name = "m_lblDontMatter";
			this.m_lblDontMatter.PaintBorder = false;
			this.m_lblDontMatter.XRiteFontSize = XRite.UI.EFontSize.Small;
			this.m_lblDontMatter.XRiteFontType = XRite.UI.EFontType.Book;
			// 
			// m_lblb
			// 
			resources.ApplyResources(this.m_lblb, "m_lblb");
			this.m_lblb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
			this.m_lblb.BorderColor = System.Drawing.Color.Red;
			this.m_lblb.CausesValidation = false;
			this.m_lblb.ForeColor = System.Drawing.Color.Black;
			this.m_lblb.Name = "m_lblb";
			this.m_lblb.PaintBorder = false;
			this.m_lblb.XRiteFontSize = XRite.UI.EFontSize.Small;
			this.m_lblb.XRiteFontType = XRite.UI.EFontType.Book;
			// 
			// m_lbla
			// 
			resources.ApplyResources(this.m_lbla, "m_lbla");
			this.m_lbla.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
			this.m_lbla.BorderColor = System.Drawing.Color.Red;
			this.m_lbla.CausesValidation = false;
			this.m_lbla.ForeColor = System.Drawing.Color.Black;
			this.m_lbla.Name = "m_lbla";
			this.m_lbla.PaintBorder = false;
			this.m_lbla.XRiteFontSize = XRite.UI.EFontSize.Small;
			this.m_lbla.XRiteFontType = XRite.UI.EFontType.Book;
			// 
			// m_lblVValue
			// 
			resources.ApplyResources(this.m_lblVValue, "m_lblVValue");
			this.m_lblVValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
			this.m_lblVValue.BorderColor = System.Drawing.Color.Red;
			this.m_lblVValue.CausesValidation = false;
			this.m_lblVValue.ForeColor = System.Drawing.Color.Black;
			this.m_lblVValue.Name = "m_lblVValue";
			this.m_lblVValue.PaintBorder = false;
			this.m_lblVValue.XRiteFontSize = XRite.UI.EFontSize.Small;
			this.m_lblVValue.XRiteFontType = XRite.UI.EFontType.Book;
			// 
			// m_lblL
			// 
			resources.ApplyResources(this.m_lblL, "m_lblL");
			this.m_lblL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
			this.m_lblL.BorderColor = System.Drawing.Color.Red;
			this.m_lblL.CausesValidation = false;
			this.m_lblL.ForeColor = System.Drawing.Color.Black;
			this.m_lblL.Name = "m_lblL";
			this.m_lblL.PaintBorder = false;
			this.m_lblL.XRiteFontSize = XRite.UI.EFontSize.Small;
			this.m_lblL.XRiteFontType = XRite.UI.EFontType.Book;
			// 
			// PnlDensity
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
			this.Controls.Add(this.m_lblYValue);
			this.Controls.Add(this.m_lblMValue);
			this.Controls.Add(this.m_lblCValue);
			this.Controls.Add(this.m_lblDontMatter);
			this.Controls.Add(this.m_lblb);
			this.Controls.Add(this.m_lbla);
			this.Controls.Add(this.m_lblVValue);
			this.Controls.Add(this.m_lblL);
			this.Controls.Add(this.m_lblPatchNumber);
			this.Controls.Add(this.m_lblPatch);
			this.Name = "PnlDensity";
			resources.ApplyResources(this, "$this");
			this.ResumeLayout(false);
		}
		#endregion

		#region Methods

		/// <summary>
		/// Set PatchNumber
		/// </summary>
		public int PatchNumber
		{
			set
			{
				XRite.Utility.SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new System.Windows.Forms.MethodInvoker(() => m_lblPatchNumber.Text = value.ToString()));
			}
		}

		/// <summary>
		/// Set Density V value
		/// </summary>
		public double DensityV
		{
			set
			{
				XRite.Utility.SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new System.Windows.Forms.MethodInvoker(() => m_lblVValue.Text = value.ToString()));
			}
		}

		/// <summary>
		/// Set Density C Value
		/// </summary>
		public double DensityC
		{
			set
			{
				XRite.Utility.SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new System.Windows.Forms.MethodInvoker(() => m_lblCValue.Text = value.ToString()));
			}
		}

		/// <summary>
		/// Set Density M VAlue
		/// </summary>
		public double DensityM
		{
			set
			{
				XRite.Utility.SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new System.Windows.Forms.MethodInvoker(() => m_lblMValue.Text = value.ToString()));
			}
		}

		/// <summary>
		/// Set Density Y Value
		/// </summary>
		public double DensityY
		{
			set
			{
				XRite.Utility.SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new System.Windows.Forms.MethodInvoker(() => m_lblYValue.Text = value.ToString()));
			}
		}

		#endregion
	}
}
