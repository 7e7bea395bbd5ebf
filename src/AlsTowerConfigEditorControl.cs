/*
 * A group box for one ALS tower shows its syringe size from the variable injector config and its
 * installed state from the fixed one. The constructor fills both. Extract later writes back only
 * the syringe size, through the reference kept to the variable config. ValidateChildren reports
 * whether the quantity provider accepts the size box.
 */
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.Als
{
    /// <summary>
    /// Edits one ALS tower: its syringe size, from the variable injector config, and its installed
    /// state, from the fixed injector config.
    /// </summary>
    public class AlsTowerConfigEditorControl : GCComponentEditor
    {
        #region Private fields
        /// <summary>
        /// This is the only model object kept, since Extract writes nothing from the fixed config.
        /// </summary>
        private ALSVariableInfoInjector m_varConfig = null;
        #endregion

        #region Public methods
        /// <param name="index">0 is the front tower and 1 is the back tower.</param>
        public AlsTowerConfigEditorControl(int index, ALSVariableInfoInjector varConfig, ALSInjectorInfo fixedConfig)
        {
            // This must run first: it creates qtyProvider and the boxes that the next lines use.
            InitializeComponent();
            this.qtyProvider.StartupBinding();
            Agilent.Analytical.GC7890.Utility.ReorderControls(this);

            m_varConfig = varConfig;
            // Any index other than 0 gets the back label, not only 1.
            grpTower.Text = 0 == index ? i18N.labelFrontTower : i18N.labelBackTower;
            chkInstalled.Checked = fixedConfig.Present;
            qtyProvider.SetRawValue(txtSyringeSize, varConfig.SyringeSize);
        }

        /// <summary>
        /// Together with the maximum of 500 set in InitializeComponent, this bounds the size box.
        /// </summary>
        public void SetMinimumSyringeSize(int size)
        {
            qtyProvider.SetMinimumValue(txtSyringeSize, size);
        }

        /// <summary>
        /// Hides the installed state, which the WB page shows by adding a tower only when it is
        /// present.
        /// </summary>
        public void HideInessentialUIComponentsforWB()
        {
            chkInstalled.Visible = false;
        }

        /// <summary>
        /// The result is the quantity provider's check alone; the base ValidateChildren, which
        /// raises the children's Validating events, is not called.
        /// </summary>
        public override bool ValidateChildren()
        {
            return qtyProvider.AreOK();
        }
        #endregion

        #region IGCComponentEditor
        public override void Extract()
        {
            m_varConfig.SyringeSize = qtyProvider.GetRawValue(txtSyringeSize);
        }
        #endregion

        #region IDisposable Support
        /// <summary>
        /// components holds what the designer created with it, such as qtyProvider, so disposing it
        /// disposes them too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlsTowerConfigEditorControl));
            this.grpTower = new System.Windows.Forms.GroupBox();
            this.lblSyringeSize = new System.Windows.Forms.Label();
            this.txtSyringeSize = new System.Windows.Forms.TextBox();
            this.chkInstalled = new System.Windows.Forms.CheckBox();
            this.qtyProvider = new Agilent.Analytical.UIShared.QuantityProvider(this.components);
            this.grpTower.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTower
            // 
            this.grpTower.Controls.Add(this.lblSyringeSize);
            this.grpTower.Controls.Add(this.txtSyringeSize);
            this.grpTower.Controls.Add(this.chkInstalled);
            resources.ApplyResources(this.grpTower, "grpTower");
            this.grpTower.Name = "grpTower";
            this.grpTower.TabStop = false;
            // 
            // lblSyringeSize
            // 
            resources.ApplyResources(this.lblSyringeSize, "lblSyringeSize");
            this.lblSyringeSize.Name = "lblSyringeSize";
            // 
            // txtSyringeSize
            // 
            this.qtyProvider.SetA0_UnitsType(this.txtSyringeSize, Agilent.Analytical.UIShared.UnitsTypes.Unitless);
            resources.ApplyResources(this.txtSyringeSize, "txtSyringeSize");
            this.qtyProvider.SetMaximumValue(this.txtSyringeSize, 500D);
            this.txtSyringeSize.Name = "txtSyringeSize";
            // 
            // chkInstalled
            // 
            resources.ApplyResources(this.chkInstalled, "chkInstalled");
            this.chkInstalled.Name = "chkInstalled";
            this.chkInstalled.UseVisualStyleBackColor = true;
            // 
            // qtyProvider
            // 
            this.qtyProvider.Errors = null;
            this.qtyProvider.Tools = null;
            // 
            // AlsTowerConfigEditorControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpTower);
            this.Name = "AlsTowerConfigEditorControl";
            this.grpTower.ResumeLayout(false);
            this.grpTower.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpTower;
        private System.Windows.Forms.Label lblSyringeSize;
        private System.Windows.Forms.TextBox txtSyringeSize;
        private System.Windows.Forms.CheckBox chkInstalled;
        private Agilent.Analytical.UIShared.QuantityProvider qtyProvider;
    }
}
