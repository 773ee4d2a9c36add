namespace ColorRegionViewer
{
	public class PnlDensity : AlraLio.UI.Scalable.Control.ScalablePanel
	{
		#region Fields

		private AlraLio.UI.Scalable.Control.ScalableLabel m_lblPatchNumber;
		private AlraLio.UI.Scalable.Control.ScalableLabel m_lblYValue;
		private AlraLio.UI.Scalable.Control.ScalableLabel m_lblMValue;
		private AlraLio.UI.Scalable.Control.ScalableLabel m_lblCValue;
		private AlraLio.UI.Scalable.Control.ScalableLabel m_lblDontMatter;
		private AlraLio.UI.Scalable.Control.ScalableLabel m_lblb;
		private AlraLio.UI.Scalable.Control.ScalableLabel m_lbla;
		private AlraLio.UI.Scalable.Control.ScalableLabel m_lblVValue;
		private AlraLio.UI.Scalable.Control.ScalableLabel m_lblL;
		private AlraLio.UI.Scalable.Control.ScalableLabel m_lblPatch;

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
			this.m_lblPatchNumber = new AlraLio.UI.Scalable.Control.ScalableLabel();
			this.m_lblPatch = new AlraLio.UI.Scalable.Control.ScalableLabel();
			this.m_lblYValue = new AlraLio.UI.Scalable.Control.ScalableLabel();
			this.m_lblMValue = new AlraLio.UI.Scalable.Control.ScalableLabel();
			this.m_lblCValue = new AlraLio.UI.Scalable.Control.ScalableLabel();
			this.m_lblDontMatter = new AlraLio.UI.Scalable.Control.ScalableLabel();
			this.m_lblb = new AlraLio.UI.Scalable.Control.ScalableLabel();
			this.m_lbla = new AlraLio.UI.Scalable.Control.ScalableLabel();
			this.m_lblVValue = new AlraLio.UI.Scalable.Control.ScalableLabel();
			this.m_lblL = new AlraLio.UI.Scalable.Control.ScalableLabel();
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
			this.m_lblPatchNumber.AlraLioFontSize = AlraLio.UI.EFontSize.Small;
			this.m_lblPatchNumber.AlraLioFontType = AlraLio.UI.EFontType.Book;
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
			this.m_lblPatch.AlraLioFontSize = AlraLio.UI.EFontSize.Small;
			this.m_lblPatch.AlraLioFontType = AlraLio.UI.EFontType.Book;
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
			this.m_lblYValue.AlraLioFontSize = AlraLio.UI.EFontSize.Small;
			this.m_lblYValue.AlraLioFontType = AlraLio.UI.EFontType.Book;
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
			this.m_lblMValue.AlraLioFontSize = AlraLio.UI.EFontSize.Small;
			this.m_lblMValue.AlraLioFontType = AlraLio.UI.EFontType.Book;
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
			this.m_lblCValue.AlraLioFontSize = AlraLio.UI.EFontSize.Small;
			this.m_lblCValue.AlraLioFontType = AlraLio.UI.EFontType.Book;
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
			this.m_lblDontMatter.AlraLioFontSize = AlraLio.UI.EFontSize.Small;
			this.m_lblDontMatter.AlraLioFontType = AlraLio.UI.EFontType.Book;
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
			this.m_lblb.AlraLioFontSize = AlraLio.UI.EFontSize.Small;
			this.m_lblb.AlraLioFontType = AlraLio.UI.EFontType.Book;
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
			this.m_lbla.AlraLioFontSize = AlraLio.UI.EFontSize.Small;
			this.m_lbla.AlraLioFontType = AlraLio.UI.EFontType.Book;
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
			this.m_lblVValue.AlraLioFontSize = AlraLio.UI.EFontSize.Small;
			this.m_lblVValue.AlraLioFontType = AlraLio.UI.EFontType.Book;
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
			this.m_lblL.AlraLioFontSize = AlraLio.UI.EFontSize.Small;
			this.m_lblL.AlraLioFontType = AlraLio.UI.EFontType.Book;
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
				AlraLio.Utility.SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new System.Windows.Forms.MethodInvoker(() => m_lblPatchNumber.Text = value.ToString()));
			}
		}

		/// <summary>
		/// Set Density V value
		/// </summary>
		public double DensityV
		{
			set
			{
				AlraLio.Utility.SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new System.Windows.Forms.MethodInvoker(() => m_lblVValue.Text = value.ToString()));
			}
		}

		/// <summary>
		/// Set Density C Value
		/// </summary>
		public double DensityC
		{
			set
			{
				AlraLio.Utility.SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new System.Windows.Forms.MethodInvoker(() => m_lblCValue.Text = value.ToString()));
			}
		}

		/// <summary>
		/// Set Density M VAlue
		/// </summary>
		public double DensityM
		{
			set
			{
				AlraLio.Utility.SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new System.Windows.Forms.MethodInvoker(() => m_lblMValue.Text = value.ToString()));
			}
		}

		/// <summary>
		/// Set Density Y Value
		/// </summary>
		public double DensityY
		{
			set
			{
				AlraLio.Utility.SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new System.Windows.Forms.MethodInvoker(() => m_lblYValue.Text = value.ToString()));
			}
		}

		#endregion
	}
}
