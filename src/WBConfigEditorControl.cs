/*
 * Hosts the configuration editors for the injectors and tray of a gas chromatograph's ALS.
 * Assigning the GC property caches the ALS fixed and variable configuration and calls SetEditor.
 * SetEditor rebuilds the flow panel with one tower editor per present injector and, on models with
 * a rover tray, a tray editor, which is then refreshed from the GC. Extract later pushes each
 * panel editor's edits back, so it only sees what the last SetEditor built.
 */
using System;
using System.Windows.Forms;

using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.GC7890; 

namespace Agilent.Analytical.GC7890.Als
{
    using WS7890 = Agilent.Analytical.WS7890.Client;
    public class WBConfigEditorControl : GCComponentEditor
    {
        #region Private fields
        /// <summary>
        /// Cached from the ALS by the GC setter; SetEditor reads both, pairing each fixed part with
        /// its variable counterpart.
        /// </summary>
        private WS7890.ALSInfo m_fixedConfig = null;
        private WS7890.ALSVariableInfo m_varConfig = null;
        #endregion

        #region Public methods
        public WBConfigEditorControl()
        {
            InitializeComponent();
            Agilent.Analytical.GC7890.Utility.ReorderControls(this);
        }
        #endregion

        #region Private methods
        private void SetEditor()
        {
            // Clearing first keeps a repeated GC assignment from stacking duplicate editors in the
            // panel. The editors removed are disposed, and the tray editor is forgotten until one
            // is built for this model.
            for (int i = pnlALSConfig.Controls.Count - 1; i >= 0; --i)
            {
                pnlALSConfig.Controls[i].Dispose();
            }
            pnlALSConfig.Controls.Clear();
            TrayMethodConfigControl = null;
           
            lblNoInjectorsInstalled.Visible = false;

            // Set the UI as per the fixed and variable config.
            if (null != m_fixedConfig && null != m_fixedConfig.FrontInjector && m_fixedConfig.FrontInjector.Present)
            {
                // The setter only calls SetEditor once both configs are non-null, so m_varConfig
                // is not checked here. The first argument is 0 for the front tower and 1 for the
                // back.
                AlsTowerConfigEditorControl frontAlsTower = new AlsTowerConfigEditorControl(0, m_varConfig.FrontInjector, m_fixedConfig.FrontInjector);
                frontAlsTower.SetMinimumSyringeSize(1);
                pnlALSConfig.Controls.Add(frontAlsTower);
                frontAlsTower.HideInessentialUIComponentsforWB();
            }
            if (null != m_fixedConfig && null != m_fixedConfig.BackInjector && m_fixedConfig.BackInjector.Present)
            {             
                AlsTowerConfigEditorControl backAlsTower = new AlsTowerConfigEditorControl(1, m_varConfig.BackInjector, m_fixedConfig.BackInjector);
                backAlsTower.SetMinimumSyringeSize(1);
                pnlALSConfig.Controls.Add(backAlsTower);
                backAlsTower.HideInessentialUIComponentsforWB();
            }
            // Needs both tray configs and the model's rover-tray check, which reads the GC stored
            // by the setter.
            if (null != m_fixedConfig && null != m_fixedConfig.Tray && null != m_varConfig.Tray && m_GC.ALS.HasRoverTray())
            {
                TrayMethodConfigControl = new WBExpandedTrayMethodEditorControl(m_varConfig.Tray, m_fixedConfig.Tray);
                pnlALSConfig.Controls.Add(TrayMethodConfigControl);
            }
            // Shown only when both injectors are reported and neither is present. If either
            // injector object is null, the label stays hidden, even if the panel is left empty.
            if (null != m_fixedConfig && null != m_fixedConfig.FrontInjector && m_fixedConfig.FrontInjector.Present == false &&
                null != m_fixedConfig && null != m_fixedConfig.BackInjector && m_fixedConfig.BackInjector.Present == false)
            {
                lblNoInjectorsInstalled.Visible = true;
                lblNoInjectorsInstalled.Text = u18N.NO_INJECTORS;
            }
        }
        #endregion

        #region IGCComponentEditor

        /// <summary>
        /// Visits the panel in the order it was filled (front, back, tray). Controls that are not
        /// editors are skipped, and an empty panel extracts nothing. The tray editor is the only
        /// one handed the GC.
        /// </summary>
        public override void Extract()
        {
            foreach (Control c in pnlALSConfig.Controls)
            {
                IGCComponentEditor editor = c as IGCComponentEditor;
                if (null != editor)
                {
                    if (editor is WBExpandedTrayMethodEditorControl)
                    {
                        (editor as WBExpandedTrayMethodEditorControl).Extract(m_GC);
                    }
                    else
                    {
                        editor.Extract();
                    }
                }
            }
        }
        #endregion


        #region GCComponentEditor
        public override GasChromatograph GC
        {
            set
            {
                // A null value leaves the previous GC and editors in place.
                if (null == value)
                    return;

                m_GC = value;

                // On these early returns the panel keeps its old editors, while m_GC, and possibly
                // m_fixedConfig, already hold the new values.
                if (null == m_GC || null == m_GC.ALS)
                    return;

                m_fixedConfig = m_GC.ALS.AlsConfiguration;

                if (null == m_fixedConfig)
                    return;

                m_varConfig = m_GC.ALS.AlsVariableConfiguration;

                if (null == m_varConfig)
                    return;

                SetEditor();

                // Runs after SetEditor because the tray editor only exists once SetEditor has
                // built it. It stays null when there is no tray.
                if (null != TrayMethodConfigControl)
                {
                    TrayMethodConfigControl.RefreshUI(m_GC);
                }
            }
        }

        public override string Label
        {
            get
            {
                return i18N.labelALS;
            }
        }

        public override string HelpTopic
        {
            get
            {
                return "Configuration/Config_InjectorParametersConfiguration.htm";
            }
        }
        #endregion

        #region IDisposable Support
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container. The panel's child editors go with the base control
            // disposal.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WBConfigEditorControl));
            this.pnlALSConfig = new System.Windows.Forms.FlowLayoutPanel();
            this.lblNoInjectorsInstalled = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pnlALSConfig
            // 
            resources.ApplyResources(this.pnlALSConfig, "pnlALSConfig");
            this.pnlALSConfig.Name = "pnlALSConfig";
            // 
            // lblNoInjectorsInstalled
            // 
            resources.ApplyResources(this.lblNoInjectorsInstalled, "lblNoInjectorsInstalled");
            this.lblNoInjectorsInstalled.Name = "lblNoInjectorsInstalled";
            // 
            // WBConfigEditorControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblNoInjectorsInstalled);
            this.Controls.Add(this.pnlALSConfig);
            this.Name = "WBConfigEditorControl";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Non-null only while SetEditor's tray editor is in the panel.
        /// </summary>
        private WBExpandedTrayMethodEditorControl TrayMethodConfigControl;      
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel pnlALSConfig;
        private System.Windows.Forms.Label lblNoInjectorsInstalled;

    }
}
