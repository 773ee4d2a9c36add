using System;
using System.Resources;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI.Scalable;
using AlraLio.UI.Scalable.Control;

namespace ColorRegionViewer
{
    public class PnlLABCH : ScalablePanel
    {
        private ScalableLabel  m_lblL;
        private ScalableLabel  m_lblLValue;
        private ScalableLabel  m_lblaValue;
        private ScalableLabel  m_lblbValue;
        private ScalableLabel  m_lblCValue;
        private ScalableLabel  m_lbla;
        private ScalableLabel  m_lblb;
        private ScalableLabel  m_lblC;
        private ScalableLabel  m_lblH;
        private ScalableLabel  m_lblPatch;
        private ScalableLabel  m_lblPatchNumber;
        private ScalableLabel  m_lblHValue;



        private void InitializeComponent()
        {
            ResourceManager resources = new ResourceManager(typeof(PnlLABCH));
            this.m_lblL              = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.m_lblLValue         = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.m_lbla              = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.m_lblb              = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.m_lblC              = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.m_lblH              = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.m_lblaValue         = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.m_lblbValue         = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.m_lblCValue         = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.m_lblHValue         = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.m_lblPatch          = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.m_lblPatchNumber    = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.SuspendLayout();
            // 
            // m_lblL
            // 
            this.m_lblL.AccessibleDescription = resources.GetString("m_lblL.AccessibleDescription");
            this.m_lblL.AccessibleName = resources.GetString("m_lblL.AccessibleName");
            this.m_lblL.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblL.Anchor")));
            this.m_lblL.AutoSize = ((bool)(resources.GetObject("m_lblL.AutoSize")));
            this.m_lblL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.m_lblL.BorderColor = System.Drawing.Color.Red;
            this.m_lblL.CausesValidation = false;
            this.m_lblL.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblL.Dock")));
            this.m_lblL.Enabled = ((bool)(resources.GetObject("m_lblL.Enabled")));
            this.m_lblL.Font = ((System.Drawing.Font)(resources.GetObject("m_lblL.Font")));
            this.m_lblL.ForeColor = System.Drawing.Color.Black;
            this.m_lblL.Image = ((System.Drawing.Image)(resources.GetObject("m_lblL.Image")));
            this.m_lblL.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblL.ImageAlign")));
            this.m_lblL.ImageIndex = ((int)(resources.GetObject("m_lblL.ImageIndex")));
            this.m_lblL.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblL.ImeMode")));
            this.m_lblL.Location = ((System.Drawing.Point)(resources.GetObject("m_lblL.Location")));
            this.m_lblL.Name = "m_lblL";
            this.m_lblL.PaintBorder = false;
            this.m_lblL.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblL.RightToLeft")));
            this.m_lblL.Size = ((System.Drawing.Size)(resources.GetObject("m_lblL.Size")));
            this.m_lblL.TabIndex = ((int)(resources.GetObject("m_lblL.TabIndex")));
            this.m_lblL.Text = resources.GetString("m_lblL.Text");
            this.m_lblL.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblL.TextAlign")));
            this.m_lblL.Visible = ((bool)(resources.GetObject("m_lblL.Visible")));
            this.m_lblL.AlraLioFontSize = AlraLio.UI.EFontSize.smaller;
            this.m_lblL.AlraLioFontType = AlraLio.UI.EFontType.regular;
            // 
            // m_lblLValue
            // 
            this.m_lblLValue.AccessibleDescription = resources.GetString("m_lblLValue.AccessibleDescription");
            this.m_lblLValue.AccessibleName = resources.GetString("m_lblLValue.AccessibleName");
            this.m_lblLValue.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblLValue.Anchor")));
            this.m_lblLValue.AutoSize = ((bool)(resources.GetObject("m_lblLValue.AutoSize")));
            this.m_lblLValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.m_lblLValue.BorderColor = System.Drawing.Color.Red;
            this.m_lblLValue.CausesValidation = false;
            this.m_lblLValue.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblLValue.Dock")));
            this.m_lblLValue.Enabled = ((bool)(resources.GetObject("m_lblLValue.Enabled")));
            this.m_lblLValue.Font = ((System.Drawing.Font)(resources.GetObject("m_lblLValue.Font")));
            this.m_lblLValue.ForeColor = System.Drawing.Color.Black;
            this.m_lblLValue.Image = ((System.Drawing.Image)(resources.GetObject("m_lblLValue.Image")));
            this.m_lblLValue.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblLValue.ImageAlign")));
            this.m_lblLValue.ImageIndex = ((int)(resources.GetObject("m_lblLValue.ImageIndex")));
            this.m_lblLValue.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblLValue.ImeMode")));
            this.m_lblLValue.Location = ((System.Drawing.Point)(resources.GetObject("m_lblLValue.Location")));
            this.m_lblLValue.Name = "m_lblLValue";
            this.m_lblLValue.PaintBorder = false;
            this.m_lblLValue.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblLValue.RightToLeft")));
            this.m_lblLValue.Size = ((System.Drawing.Size)(resources.GetObject("m_lblLValue.Size")));
            this.m_lblLValue.TabIndex = ((int)(resources.GetObject("m_lblLValue.TabIndex")));
            this.m_lblLValue.Text = resources.GetString("m_lblLValue.Text");
            this.m_lblLValue.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblLValue.TextAlign")));
            this.m_lblLValue.Visible = ((bool)(resources.GetObject("m_lblLValue.Visible")));
            this.m_lblLValue.AlraLioFontSize = AlraLio.UI.EFontSize.smaller;
            this.m_lblLValue.AlraLioFontType = AlraLio.UI.EFontType.regular;
            // 
            // m_lbla
            // 
            this.m_lbla.AccessibleDescription = resources.GetString("m_lbla.AccessibleDescription");
            this.m_lbla.AccessibleName = resources.GetString("m_lbla.AccessibleName");
            this.m_lbla.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lbla.Anchor")));
            this.m_lbla.AutoSize = ((bool)(resources.GetObject("m_lbla.AutoSize")));
            this.m_lbla.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.m_lbla.BorderColor = System.Drawing.Color.Red;
            this.m_lbla.CausesValidation = false;
            this.m_lbla.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lbla.Dock")));
            this.m_lbla.Enabled = ((bool)(resources.GetObject("m_lbla.Enabled")));
            this.m_lbla.Font = ((System.Drawing.Font)(resources.GetObject("m_lbla.Font")));
            this.m_lbla.ForeColor = System.Drawing.Color.Black;
            this.m_lbla.Image = ((System.Drawing.Image)(resources.GetObject("m_lbla.Image")));
            this.m_lbla.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lbla.ImageAlign")));
            this.m_lbla.ImageIndex = ((int)(resources.GetObject("m_lbla.ImageIndex")));
            this.m_lbla.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lbla.ImeMode")));
            this.m_lbla.Location = ((System.Drawing.Point)(resources.GetObject("m_lbla.Location")));
            this.m_lbla.Name = "m_lbla";
            this.m_lbla.PaintBorder = false;
            this.m_lbla.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lbla.RightToLeft")));
            this.m_lbla.Size = ((System.Drawing.Size)(resources.GetObject("m_lbla.Size")));
            this.m_lbla.TabIndex = ((int)(resources.GetObject("m_lbla.TabIndex")));
            this.m_lbla.Text = resources.GetString("m_lbla.Text");
            this.m_lbla.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lbla.TextAlign")));
            this.m_lbla.Visible = ((bool)(resources.GetObject("m_lbla.Visible")));
            this.m_lbla.AlraLioFontSize = AlraLio.UI.EFontSize.smaller;
            this.m_lbla.AlraLioFontType = AlraLio.UI.EFontType.regular;
            // 
            // m_lblb
            // 
            this.m_lblb.AccessibleDescription = resources.GetString("m_lblb.AccessibleDescription");
            this.m_lblb.AccessibleName = resources.GetString("m_lblb.AccessibleName");
            this.m_lblb.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblb.Anchor")));
            this.m_lblb.AutoSize = ((bool)(resources.GetObject("m_lblb.AutoSize")));
            this.m_lblb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.m_lblb.BorderColor = System.Drawing.Color.Red;
            this.m_lblb.CausesValidation = false;
            this.m_lblb.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblb.Dock")));
            this.m_lblb.Enabled = ((bool)(resources.GetObject("m_lblb.Enabled")));
            this.m_lblb.Font = ((System.Drawing.Font)(resources.GetObject("m_lblb.Font")));
            this.m_lblb.ForeColor = System.Drawing.Color.Black;
            this.m_lblb.Image = ((System.Drawing.Image)(resources.GetObject("m_lblb.Image")));
            this.m_lblb.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblb.ImageAlign")));
            this.m_lblb.ImageIndex = ((int)(resources.GetObject("m_lblb.ImageIndex")));
            this.m_lblb.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblb.ImeMode")));
            this.m_lblb.Location = ((System.Drawing.Point)(resources.GetObject("m_lblb.Location")));
            this.m_lblb.Name = "m_lblb";
            this.m_lblb.PaintBorder = false;
            this.m_lblb.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblb.RightToLeft")));
            this.m_lblb.Size = ((System.Drawing.Size)(resources.GetObject("m_lblb.Size")));
            this.m_lblb.TabIndex = ((int)(resources.GetObject("m_lblb.TabIndex")));
            this.m_lblb.Text = resources.GetString("m_lblb.Text");
            this.m_lblb.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblb.TextAlign")));
            this.m_lblb.Visible = ((bool)(resources.GetObject("m_lblb.Visible")));
            this.m_lblb.AlraLioFontSize = AlraLio.UI.EFontSize.smaller;
            this.m_lblb.AlraLioFontType = AlraLio.UI.EFontType.regular;
            // 
            // m_lblC
            // 
            this.m_lblC.AccessibleDescription = resources.GetString("m_lblC.AccessibleDescription");
            this.m_lblC.AccessibleName = resources.GetString("m_lblC.AccessibleName");
            this.m_lblC.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblC.Anchor")));
            this.m_lblC.AutoSize = ((bool)(resources.GetObject("m_lblC.AutoSize")));
            this.m_lblC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.m_lblC.BorderColor = System.Drawing.Color.Red;
            this.m_lblC.CausesValidation = false;
            this.m_lblC.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblC.Dock")));
            this.m_lblC.Enabled = ((bool)(resources.GetObject("m_lblC.Enabled")));
            this.m_lblC.Font = ((System.Drawing.Font)(resources.GetObject("m_lblC.Font")));
            this.m_lblC.ForeColor = System.Drawing.Color.Black;
            this.m_lblC.Image = ((System.Drawing.Image)(resources.GetObject("m_lblC.Image")));
            this.m_lblC.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblC.ImageAlign")));
            this.m_lblC.ImageIndex = ((int)(resources.GetObject("m_lblC.ImageIndex")));
            this.m_lblC.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblC.ImeMode")));
            this.m_lblC.Location = ((System.Drawing.Point)(resources.GetObject("m_lblC.Location")));
            this.m_lblC.Name = "m_lblC";
            this.m_lblC.PaintBorder = false;
            this.m_lblC.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblC.RightToLeft")));
            this.m_lblC.Size = ((System.Drawing.Size)(resources.GetObject("m_lblC.Size")));
            this.m_lblC.TabIndex = ((int)(resources.GetObject("m_lblC.TabIndex")));
            this.m_lblC.Text = resources.GetString("m_lblC.Text");
            this.m_lblC.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblC.TextAlign")));
            this.m_lblC.Visible = ((bool)(resources.GetObject("m_lblC.Visible")));
            this.m_lblC.AlraLioFontSize = AlraLio.UI.EFontSize.smaller;
            this.m_lblC.AlraLioFontType = AlraLio.UI.EFontType.regular;
            // 
            // m_lblH
            // 
            this.m_lblH.AccessibleDescription = resources.GetString("m_lblH.AccessibleDescription");
            this.m_lblH.AccessibleName = resources.GetString("m_lblH.AccessibleName");
            this.m_lblH.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblH.Anchor")));
            this.m_lblH.AutoSize = ((bool)(resources.GetObject("m_lblH.AutoSize")));
            this.m_lblH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.m_lblH.BorderColor = System.Drawing.Color.Red;
            this.m_lblH.CausesValidation = false;
            this.m_lblH.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblH.Dock")));
            this.m_lblH.Enabled = ((bool)(resources.GetObject("m_lblH.Enabled")));
            this.m_lblH.Font = ((System.Drawing.Font)(resources.GetObject("m_lblH.Font")));
            this.m_lblH.ForeColor = System.Drawing.Color.Black;
            this.m_lblH.Image = ((System.Drawing.Image)(resources.GetObject("m_lblH.Image")));
            this.m_lblH.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblH.ImageAlign")));
            this.m_lblH.ImageIndex = ((int)(resources.GetObject("m_lblH.ImageIndex")));
            this.m_lblH.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblH.ImeMode")));
            this.m_lblH.Location = ((System.Drawing.Point)(resources.GetObject("m_lblH.Location")));
            this.m_lblH.Name = "m_lblH";
            this.m_lblH.PaintBorder = false;
            this.m_lblH.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblH.RightToLeft")));
            this.m_lblH.Size = ((System.Drawing.Size)(resources.GetObject("m_lblH.Size")));
            this.m_lblH.TabIndex = ((int)(resources.GetObject("m_lblH.TabIndex")));
            this.m_lblH.Text = resources.GetString("m_lblH.Text");
            this.m_lblH.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblH.TextAlign")));
            this.m_lblH.Visible = ((bool)(resources.GetObject("m_lblH.Visible")));
            this.m_lblH.AlraLioFontSize = AlraLio.UI.EFontSize.smaller;
            this.m_lblH.AlraLioFontType = AlraLio.UI.EFontType.regular;
            // 
            // m_lblaValue
            // 
            this.m_lblaValue.AccessibleDescription = resources.GetString("m_lblaValue.AccessibleDescription");
            this.m_lblaValue.AccessibleName = resources.GetString("m_lblaValue.AccessibleName");
            this.m_lblaValue.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblaValue.Anchor")));
            this.m_lblaValue.AutoSize = ((bool)(resources.GetObject("m_lblaValue.AutoSize")));
            this.m_lblaValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.m_lblaValue.BorderColor = System.Drawing.Color.Red;
            this.m_lblaValue.CausesValidation = false;
            this.m_lblaValue.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblaValue.Dock")));
            this.m_lblaValue.Enabled = ((bool)(resources.GetObject("m_lblaValue.Enabled")));
            this.m_lblaValue.Font = ((System.Drawing.Font)(resources.GetObject("m_lblaValue.Font")));
            this.m_lblaValue.ForeColor = System.Drawing.Color.Black;
            this.m_lblaValue.Image = ((System.Drawing.Image)(resources.GetObject("m_lblaValue.Image")));
            this.m_lblaValue.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblaValue.ImageAlign")));
            this.m_lblaValue.ImageIndex = ((int)(resources.GetObject("m_lblaValue.ImageIndex")));
            this.m_lblaValue.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblaValue.ImeMode")));
            this.m_lblaValue.Location = ((System.Drawing.Point)(resources.GetObject("m_lblaValue.Location")));
            this.m_lblaValue.Name = "m_lblaValue";
            this.m_lblaValue.PaintBorder = false;
            this.m_lblaValue.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblaValue.RightToLeft")));
            this.m_lblaValue.Size = ((System.Drawing.Size)(resources.GetObject("m_lblaValue.Size")));
            this.m_lblaValue.TabIndex = ((int)(resources.GetObject("m_lblaValue.TabIndex")));
            this.m_lblaValue.Text = resources.GetString("m_lblaValue.Text");
            this.m_lblaValue.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblaValue.TextAlign")));
            this.m_lblaValue.Visible = ((bool)(resources.GetObject("m_lblaValue.Visible")));
            this.m_lblaValue.AlraLioFontSize = AlraLio.UI.EFontSize.smaller;
            this.m_lblaValue.AlraLioFontType = AlraLio.UI.EFontType.regular;
            // 
            // m_lblbValue
            // 
            this.m_lblbValue.AccessibleDescription = resources.GetString("m_lblbValue.AccessibleDescription");
            this.m_lblbValue.AccessibleName = resources.GetString("m_lblbValue.AccessibleName");
            this.m_lblbValue.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblbValue.Anchor")));
            this.m_lblbValue.AutoSize = ((bool)(resources.GetObject("m_lblbValue.AutoSize")));
            this.m_lblbValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.m_lblbValue.BorderColor = System.Drawing.Color.Red;
            this.m_lblbValue.CausesValidation = false;
            this.m_lblbValue.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblbValue.Dock")));
            this.m_lblbValue.Enabled = ((bool)(resources.GetObject("m_lblbValue.Enabled")));
            this.m_lblbValue.Font = ((System.Drawing.Font)(resources.GetObject("m_lblbValue.Font")));
            this.m_lblbValue.ForeColor = System.Drawing.Color.Black;
            this.m_lblbValue.Image = ((System.Drawing.Image)(resources.GetObject("m_lblbValue.Image")));
            this.m_lblbValue.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblbValue.ImageAlign")));
            this.m_lblbValue.ImageIndex = ((int)(resources.GetObject("m_lblbValue.ImageIndex")));
            this.m_lblbValue.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblbValue.ImeMode")));
            this.m_lblbValue.Location = ((System.Drawing.Point)(resources.GetObject("m_lblbValue.Location")));
            this.m_lblbValue.Name = "m_lblbValue";
            this.m_lblbValue.PaintBorder = false;
            this.m_lblbValue.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblbValue.RightToLeft")));
            this.m_lblbValue.Size = ((System.Drawing.Size)(resources.GetObject("m_lblbValue.Size")));
            this.m_lblbValue.TabIndex = ((int)(resources.GetObject("m_lblbValue.TabIndex")));
            this.m_lblbValue.Text = resources.GetString("m_lblbValue.Text");
            this.m_lblbValue.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblbValue.TextAlign")));
            this.m_lblbValue.Visible = ((bool)(resources.GetObject("m_lblbValue.Visible")));
            this.m_lblbValue.AlraLioFontSize = AlraLio.UI.EFontSize.smaller;
            this.m_lblbValue.AlraLioFontType = AlraLio.UI.EFontType.regular;
            // 
            // m_lblCValue
            // 
            this.m_lblCValue.AccessibleDescription = resources.GetString("m_lblCValue.AccessibleDescription");
            this.m_lblCValue.AccessibleName = resources.GetString("m_lblCValue.AccessibleName");
            this.m_lblCValue.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblCValue.Anchor")));
            this.m_lblCValue.AutoSize = ((bool)(resources.GetObject("m_lblCValue.AutoSize")));
            this.m_lblCValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.m_lblCValue.BorderColor = System.Drawing.Color.Red;
            this.m_lblCValue.CausesValidation = false;
            this.m_lblCValue.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblCValue.Dock")));
            this.m_lblCValue.Enabled = ((bool)(resources.GetObject("m_lblCValue.Enabled")));
            this.m_lblCValue.Font = ((System.Drawing.Font)(resources.GetObject("m_lblCValue.Font")));
            this.m_lblCValue.ForeColor = System.Drawing.Color.Black;
            this.m_lblCValue.Image = ((System.Drawing.Image)(resources.GetObject("m_lblCValue.Image")));
            this.m_lblCValue.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblCValue.ImageAlign")));
            this.m_lblCValue.ImageIndex = ((int)(resources.GetObject("m_lblCValue.ImageIndex")));
            this.m_lblCValue.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblCValue.ImeMode")));
            this.m_lblCValue.Location = ((System.Drawing.Point)(resources.GetObject("m_lblCValue.Location")));
            this.m_lblCValue.Name = "m_lblCValue";
            this.m_lblCValue.PaintBorder = false;
            this.m_lblCValue.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblCValue.RightToLeft")));
            this.m_lblCValue.Size = ((System.Drawing.Size)(resources.GetObject("m_lblCValue.Size")));
            this.m_lblCValue.TabIndex = ((int)(resources.GetObject("m_lblCValue.TabIndex")));
            this.m_lblCValue.Text = resources.GetString("m_lblCValue.Text");
            this.m_lblCValue.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblCValue.TextAlign")));
            this.m_lblCValue.Visible = ((bool)(resources.GetObject("m_lblCValue.Visible")));
            this.m_lblCValue.AlraLioFontSize = AlraLio.UI.EFontSize.smaller;
            this.m_lblCValue.AlraLioFontType = AlraLio.UI.EFontType.regular;
            // 
            // m_lblHValue
            // 
            this.m_lblHValue.AccessibleDescription = resources.GetString("m_lblHValue.AccessibleDescription");
            this.m_lblHValue.AccessibleName = resources.GetString("m_lblHValue.AccessibleName");
            this.m_lblHValue.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblHValue.Anchor")));
            this.m_lblHValue.AutoSize = ((bool)(resources.GetObject("m_lblHValue.AutoSize")));
            this.m_lblHValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.m_lblHValue.BorderColor = System.Drawing.Color.Red;
            this.m_lblHValue.CausesValidation = false;
            this.m_lblHValue.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblHValue.Dock")));
            this.m_lblHValue.Enabled = ((bool)(resources.GetObject("m_lblHValue.Enabled")));
            this.m_lblHValue.Font = ((System.Drawing.Font)(resources.GetObject("m_lblHValue.Font")));
            this.m_lblHValue.ForeColor = System.Drawing.Color.Black;
            this.m_lblHValue.Image = ((System.Drawing.Image)(resources.GetObject("m_lblHValue.Image")));
            this.m_lblHValue.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblHValue.ImageAlign")));
            this.m_lblHValue.ImageIndex = ((int)(resources.GetObject("m_lblHValue.ImageIndex")));
            this.m_lblHValue.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblHValue.ImeMode")));
            this.m_lblHValue.Location = ((System.Drawing.Point)(resources.GetObject("m_lblHValue.Location")));
            this.m_lblHValue.Name = "m_lblHValue";
            this.m_lblHValue.PaintBorder = false;
            this.m_lblHValue.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblHValue.RightToLeft")));
            this.m_lblHValue.Size = ((System.Drawing.Size)(resources.GetObject("m_lblHValue.Size")));
            this.m_lblHValue.TabIndex = ((int)(resources.GetObject("m_lblHValue.TabIndex")));
            this.m_lblHValue.Text = resources.GetString("m_lblHValue.Text");
            this.m_lblHValue.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblHValue.TextAlign")));
            this.m_lblHValue.Visible = ((bool)(resources.GetObject("m_lblHValue.Visible")));
            this.m_lblHValue.AlraLioFontSize = AlraLio.UI.EFontSize.smaller;
            this.m_lblHValue.AlraLioFontType = AlraLio.UI.EFontType.regular;
            // 
            // m_lblPatch
            // 
            this.m_lblPatch.AccessibleDescription = resources.GetString("m_lblPatch.AccessibleDescription");
            this.m_lblPatch.AccessibleName = resources.GetString("m_lblPatch.AccessibleName");
            this.m_lblPatch.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblPatch.Anchor")));
            this.m_lblPatch.AutoSize = ((bool)(resources.GetObject("m_lblPatch.AutoSize")));
            this.m_lblPatch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.m_lblPatch.BorderColor = System.Drawing.Color.Red;
            this.m_lblPatch.CausesValidation = false;
            this.m_lblPatch.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblPatch.Dock")));
            this.m_lblPatch.Enabled = ((bool)(resources.GetObject("m_lblPatch.Enabled")));
            this.m_lblPatch.Font = ((System.Drawing.Font)(resources.GetObject("m_lblPatch.Font")));
            this.m_lblPatch.ForeColor = System.Drawing.Color.Black;
            this.m_lblPatch.Image = ((System.Drawing.Image)(resources.GetObject("m_lblPatch.Image")));
            this.m_lblPatch.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblPatch.ImageAlign")));
            this.m_lblPatch.ImageIndex = ((int)(resources.GetObject("m_lblPatch.ImageIndex")));
            this.m_lblPatch.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblPatch.ImeMode")));
            this.m_lblPatch.Location = ((System.Drawing.Point)(resources.GetObject("m_lblPatch.Location")));
            this.m_lblPatch.Name = "m_lblPatch";
            this.m_lblPatch.PaintBorder = false;
            this.m_lblPatch.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblPatch.RightToLeft")));
            this.m_lblPatch.Size = ((System.Drawing.Size)(resources.GetObject("m_lblPatch.Size")));
            this.m_lblPatch.TabIndex = ((int)(resources.GetObject("m_lblPatch.TabIndex")));
            this.m_lblPatch.Text = resources.GetString("m_lblPatch.Text");
            this.m_lblPatch.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblPatch.TextAlign")));
            this.m_lblPatch.Visible = ((bool)(resources.GetObject("m_lblPatch.Visible")));
            this.m_lblPatch.AlraLioFontSize = AlraLio.UI.EFontSize.smaller;
            this.m_lblPatch.AlraLioFontType = AlraLio.UI.EFontType.regular;
            // 
            // m_lblPatchNumber
            // 
            this.m_lblPatchNumber.AccessibleDescription = resources.GetString("m_lblPatchNumber.AccessibleDescription");
            this.m_lblPatchNumber.AccessibleName = resources.GetString("m_lblPatchNumber.AccessibleName");
            this.m_lblPatchNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblPatchNumber.Anchor")));
            this.m_lblPatchNumber.AutoSize = ((bool)(resources.GetObject("m_lblPatchNumber.AutoSize")));
            this.m_lblPatchNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.m_lblPatchNumber.BorderColor = System.Drawing.Color.Red;
            this.m_lblPatchNumber.CausesValidation = false;
            this.m_lblPatchNumber.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblPatchNumber.Dock")));
            this.m_lblPatchNumber.Enabled = ((bool)(resources.GetObject("m_lblPatchNumber.Enabled")));
            this.m_lblPatchNumber.Font = ((System.Drawing.Font)(resources.GetObject("m_lblPatchNumber.Font")));
            this.m_lblPatchNumber.ForeColor = System.Drawing.Color.Black;
            this.m_lblPatchNumber.Image = ((System.Drawing.Image)(resources.GetObject("m_lblPatchNumber.Image")));
            this.m_lblPatchNumber.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblPatchNumber.ImageAlign")));
            this.m_lblPatchNumber.ImageIndex = ((int)(resources.GetObject("m_lblPatchNumber.ImageIndex")));
            this.m_lblPatchNumber.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblPatchNumber.ImeMode")));
            this.m_lblPatchNumber.Location = ((System.Drawing.Point)(resources.GetObject("m_lblPatchNumber.Location")));
            this.m_lblPatchNumber.Name = "m_lblPatchNumber";
            this.m_lblPatchNumber.PaintBorder = false;
            this.m_lblPatchNumber.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblPatchNumber.RightToLeft")));
            this.m_lblPatchNumber.Size = ((System.Drawing.Size)(resources.GetObject("m_lblPatchNumber.Size")));
            this.m_lblPatchNumber.TabIndex = ((int)(resources.GetObject("m_lblPatchNumber.TabIndex")));
            this.m_lblPatchNumber.Text = resources.GetString("m_lblPatchNumber.Text");
            this.m_lblPatchNumber.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblPatchNumber.TextAlign")));
            this.m_lblPatchNumber.Visible = ((bool)(resources.GetObject("m_lblPatchNumber.Visible")));
            this.m_lblPatchNumber.AlraLioFontSize = AlraLio.UI.EFontSize.smaller;
            this.m_lblPatchNumber.AlraLioFontType = AlraLio.UI.EFontType.regular;
            // 
            // PnlLABCH
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(m_lblPatchNumber);
            this.Controls.Add(m_lblPatch);
            this.Controls.Add(m_lblHValue);
            this.Controls.Add(m_lblCValue);
            this.Controls.Add(m_lblbValue);
            this.Controls.Add(m_lblaValue);
            this.Controls.Add(m_lblH);
            this.Controls.Add(m_lblC);
            this.Controls.Add(m_lblb);
            this.Controls.Add(m_lbla);
            this.Controls.Add(m_lblLValue);
            this.Controls.Add(m_lblL);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "PnlLABCH";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);
        }

        public PnlLABCH()
        {
            InitializeComponent();
        }

        public int PatchNumber
        {
            set
            {m_lblPatchNumber.Text = Convert.ToString(value);}
        }

        public double L
        {
            set
            {m_lblLValue.Text = Convert.ToString(value);}
        }

        public double a
        {
            set
            {m_lblaValue.Text = Convert.ToString(value);}
        }

        public double b
        {
            set
            {m_lblbValue.Text = Convert.ToString(value);}
        }

        public double C
        {
            set
            {m_lblCValue.Text = Convert.ToString(value);}
        }

        public double H
        {
            set
            {m_lblHValue.Text = Convert.ToString(value);}
        }
    }
}
