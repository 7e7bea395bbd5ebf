using System;
using System.Windows.Forms;
using System.Diagnostics;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.GC7890.DataHelper;

namespace Agilent.Analytical.GC7890.Als
{
    public partial class WBExpandedTrayMethodEditorControl : GCComponentEditor
    {
        private ALSTrayInfo m_fixedConfig; //loaded config data, Note, when ALS not physically present, this might be null
        private ALSTrayInfo m_trayConfig; //current configuration of the tray

        //This m_control is shared with the GC and should only be modified when the ok button on the GUI is pushed:
        private ALSTrayControl m_trayMethod;
        // These fields also define extensions to the model and should only be modified with they "Ok" button is clicked
        private MethodSupplement m_methodSupplement;

        /// <summary>
        /// When varConfig is non-null, fixedTrayConfig must also be non-null, because
        /// BCRPresent is read from it without a check.
        /// </summary>
        public WBExpandedTrayMethodEditorControl(
            ALSVariableInfoTray varConfig,
            ALSTrayInfo fixedTrayConfig
            )
        {
            InitializeComponent();
            this.qtyProvider.StartupBinding();

            // Forwards quantity provider state changes to listeners of this editor.
            this.qtyProvider.StateChanged += new EventHandler<EventArgs>(qtyProvider_StateChanged);

            //change the tab order
            Agilent.Analytical.GC7890.Utility.ReorderControls(this);

            // this is part of the Variable Config information
            this.Tag = varConfig;
            m_fixedConfig = fixedTrayConfig;

            // Initialize form per config data:
            // Tray Type configuration settings
            if (varConfig != null)
            {
                //Enable/display options:
                if (fixedTrayConfig.BCRPresent == true)
                {
                    // initialized barcode options
                    cbo_BCROptions.Items.Clear();
                    // Keep this list in ALSBarcodeSymEnum order. Index 0 must be the value BCR_ALL
                    // maps to, index 9 the value for BCR_UPCE.
                    cbo_BCROptions.Items.Add(i18N.BCR_ALL);
                    cbo_BCROptions.Items.Add(i18N.BCR_39);
                    cbo_BCROptions.Items.Add(i18N.BCR_C128);
                    cbo_BCROptions.Items.Add(i18N.BCR_M_25);
                    cbo_BCROptions.Items.Add(i18N.BCR_ST_25);
                    cbo_BCROptions.Items.Add(i18N.BCR_I_25);
                    cbo_BCROptions.Items.Add(i18N.BCR_UPCA);
                    cbo_BCROptions.Items.Add(i18N.BCR_EAN13);
                    cbo_BCROptions.Items.Add(i18N.BCR_EAN8);
                    cbo_BCROptions.Items.Add(i18N.BCR_UPCE);

                    //barcode symbol
                    cbo_BCROptions.SelectedIndex = (int)varConfig.BarcodeReader.BCRSymbol;
                    //Barcode options were stored as separate properties but should be
                    // done as Flag options. Late duck point for implementation and backward
                    // compatiblity so here is a workaround.
                    if (varConfig.BarcodeReader.EnableChecksum == OnOffState.On)
                    {
                        chkEnableBarcodeChecksum.Checked = true;
                    }
                    else
                    {
                        chkEnableBarcodeChecksum.Checked = false;
                    }
                }
                else
                {
                    // disable whole group
                    grpBCROptions.Enabled = false;
                }

            }
        }

        void qtyProvider_StateChanged(object sender, EventArgs e)
        {
            OnStateChanged(e);
        }

        /// <summary>
        /// Validity is decided only by the quantity provider's range checks on its bound text
        /// boxes.
        /// </summary>
        public override bool ValidateChildren()
        {
            return qtyProvider.AreOK();
        }

        #region Properties

        public Agilent.Analytical.WS7890.Client.ALSTrayInfo TrayConfig // configuration of tray
        {
            get
            {
                return m_trayConfig;
            }
            set
            {
                m_trayConfig = value;
            }
        }

        public Agilent.Analytical.WS7890.Client.ALSTrayControl TrayMethod
        {
            get
            {
                return m_trayMethod;
            }
            set
            {
                m_trayMethod = value;
            }
        }

        public Agilent.Analytical.WS7890.Client.MethodSupplement Supplement
        {
            get
            {
                return m_methodSupplement;
            }
            set
            {
                m_methodSupplement = value;
            }
        }
        #endregion Properties

        /// <summary>
        /// Show injector table
        /// </summary>
        /// <param name="gc"></param>
        public void ShowInjectionSources(GasChromatograph gc)
        {
            // Cleared first so that repeated calls do not add duplicate entries.
            lstSources.Items.Clear();
            // When the setting is absent or false, the list stays empty and the group is hidden
            // below.
            bool showInjectionSources = Utility.GetConfigSetting("SourcesInMethod", false);
            if (showInjectionSources)
            {
                Agilent.RapidControl.DataInterfaces.IRCInjectorInfo injectorInfo;
                gc.GetInjectorInfo(out injectorInfo);

                if (injectorInfo != null && injectorInfo.InjectLocation != null)
                {
                    foreach (Agilent.RapidControl.DataInterfaces.IRCInjectLocationType location in injectorInfo.InjectLocation)
                    {
                        if (location.InjectorDescriptions != null)
                        {
                            foreach (Agilent.RapidControl.DataInterfaces.IRCInjectorDescription inj in location.InjectorDescriptions)
                            {
                                lstSources.Items.Add(new InjectorDescriptionEx(inj));
                            }
                        }
                    }
                }

                // The EXTERNAL entry is always appended last when sources are shown, so the list
                // is never empty in that case.
                InjectorDescriptionEx inject_ex = new InjectorDescriptionEx(new InjectorDescriptionHelper());
                inject_ex.injector.ID = "EXTERNAL";
                inject_ex.injector.Name = u18N.GC_External;
                lstSources.Items.Add(inject_ex);
                string whichInjectorIsReferenced = m_methodSupplement != null ? m_methodSupplement.InjectorID : string.Empty;

                // The first entry whose ID matches wins. With no match, the selection falls
                // through to index 0 below.
                for (int i = 0; i < lstSources.Items.Count; ++i)
                {
                    if (whichInjectorIsReferenced == ((InjectorDescriptionEx)lstSources.Items[i]).injector.ID)
                    {
                        lstSources.SelectedIndex = i;
                        break;
                    }
                }
            }

            if (lstSources.Items.Count > 0)
            {
                groupInjectionSources.Visible = true;

                // This keeps a selection whenever the list has items, so Extract always finds an
                // injector ID here.
                if (lstSources.SelectedIndex < 0)
                    lstSources.SelectedIndex = 0;
            }
            else
            {
                groupInjectionSources.Visible = false;
            }
        }

        public void RefreshUI(GasChromatograph gcParam)
        {
            ALSInfo alsInfo = gcParam.SamplerConfiguration;
            if (alsInfo != null)
            {
                if (alsInfo.Tray != null)
                {
                    // When the sampler reports no tray, TrayConfig keeps its previous value. It is
                    // read below without a null check whenever TrayMethod is set.
                    TrayConfig = alsInfo.Tray;  //current paramerters (not set by this control)
                }
            }

            ALSControl alsCtrl = gcParam.SamplerMethod;
            if (alsCtrl != null)
            {
                if (alsCtrl.Tray != null)
                {
                    TrayMethod = alsCtrl.Tray; //starting point for this form (and extensions from MethodSupplement)                                               
                }
            }
            ALSVariableInfoTray alsTrayInfo = null;
            // Reading Tray throws for an ALS with no tray. The exception is logged and treated as
            // "no tray info".
            try
            {
                alsTrayInfo = gcParam.ALS.AlsVariableConfiguration.Tray;
            }
            catch (Exception ex) // ALS const not valid for an ALS with no tray
            {
                Debug.WriteLine(ex);
            }
            // When PeltierCooler is present, AuxAt(0) must return a heater, because its setpoint
            // is read below without a check.
            AuxHeater heater = gcParam.AuxAt(0);
            // peltier cooler UI section  does not exist. make it disappear
            if (alsTrayInfo != null)
            {
                if (alsTrayInfo.PeltierCooler != null)
                {
                    PeltierGroupBox.Visible = true;
                    PeltierCoolerOffset.Visible = true;
                    PeltierCoolerStpt.Visible = true;
                    PeltierHeaterEnabled.Visible = true;
                    PeltierHeaterOffset.Visible = true;
                    PeltierHeaterStpt.Visible = true;
                    PeltierCoolerEnabled.Visible = true;

                    // Enabled is set here directly, because assigning Checked raises
                    // CheckedChanged only when the value changes. Without this, an unchanged
                    // checkbox would leave its text boxes in a stale state.
                    PeltierCoolerStpt.Enabled = alsTrayInfo.PeltierCooler.Enable;
                    PeltierCoolerOffset.Enabled = alsTrayInfo.PeltierCooler.Enable;
                    PeltierCoolerEnabled.Checked = alsTrayInfo.PeltierCooler.Enable;

                    // The rack heater checkbox mirrors RackHeaterOffsetTempSpecified, not the aux
                    // heater State. Extract writes both from the same checkbox.
                    PeltierHeaterEnabled.Checked = alsTrayInfo.RackHeaterOffsetTempSpecified;
                    PeltierHeaterOffset.Enabled = alsTrayInfo.RackHeaterOffsetTempSpecified;
                    PeltierHeaterStpt.Enabled = alsTrayInfo.RackHeaterOffsetTempSpecified;

                    qtyProvider.SetRawValue(PeltierCoolerOffset, alsTrayInfo.PeltierCooler.OffsetTemp);

                    qtyProvider.SetRawValue(PeltierCoolerStpt, alsTrayInfo.PeltierCooler.Setpoint);

                    qtyProvider.SetRawValue(PeltierHeaterStpt, heater.MethodAuxT.Temperature.InitialValue);

                    qtyProvider.SetRawValue(PeltierHeaterOffset, alsTrayInfo.RackHeaterOffsetTemp);
                }
                else
                {
                    PeltierGroupBox.Visible = false;
                    PeltierCoolerOffset.Visible = false;
                    PeltierCoolerStpt.Visible = false;
                    PeltierHeaterEnabled.Visible = false;
                    PeltierHeaterOffset.Visible = false;
                    PeltierHeaterStpt.Visible = false;
                    PeltierCoolerEnabled.Visible = false;
                }
                // The barcode temperature offset is shown only when the tray reports it. Extract
                // relies on this visibility to decide whether to write it.
                if (alsTrayInfo.BarcodeHeaterOffsetTempSpecified)
                {
                    textBCRTempOffset.Visible = true;
                    textBCRTempOffset.Enabled = true;
                    qtyProvider.SetRawValue( textBCRTempOffset, alsTrayInfo.BarcodeHeaterOffsetTemp);

                }
                else
                {
                    textBCRTempOffset.Visible = false;
                }
            }
            else
            {
                textBCRTempOffset.Visible = false;
            }
            // TrayTypeTrayMethod
            if (TrayMethod != null)
            {
                // Mix time is displayed in seconds and speed in rpm, overriding the unitless type
                // set in the designer.
                qtyProvider.SetDisplayUnits(textBCRMixTime, u18N.second);
                qtyProvider.SetDisplayUnits(textBCRMixSpeed, "rpm");

                //Barcode reader frame
                checkEnableBCR.Checked = TrayMethod.UseBarcodeReader;
                checkEnableBCRHeater.Checked = TrayMethod.BCRHeating.Enable;
                qtyProvider.SetRawValue(textBCRTemp, TrayMethod.BCRHeating.Setpt);

                qtyProvider.SetRawValue(textBCRTime, TrayMethod.BCRHeating.Duration);

                checkEnableBCRMixing.Checked = TrayMethod.Mixing.Enable;
                qtyProvider.SetRawValue(textBCRMixCycles, TrayMethod.Mixing.Cycles);
                qtyProvider.SetRawValue(textBCRMixTime, TrayMethod.Mixing.Time);
                qtyProvider.SetRawValue(textBCRMixSpeed, TrayMethod.Mixing.Speed);

                // BCR Features are optional, disable whole frame if not present.
                if (!TrayConfig.BCRPresent)
                {
                    // Nothing in this control re-enables groupBarcode. Once disabled, it stays
                    // disabled across later refreshes.
                    groupBarcode.Enabled = false;
                }
            }
            else
            {
                groupBarcode.Enabled = false;
            }
        }

        /// <summary>
        /// This wraps an injector description so that the ListBox shows its Name through ToString.
        /// </summary>
        class InjectorDescriptionEx
        {
            public InjectorDescriptionEx(Agilent.RapidControl.DataInterfaces.IRCInjectorDescription injector)
            {
                this.injector = injector;
            }
            public Agilent.RapidControl.DataInterfaces.IRCInjectorDescription injector;

            public override string ToString()
            {
                return injector.Name;
            }
        }

        #region Methods

        /// <summary>
        /// Since user setting may be unsaved, we need to extract from the Form's corresponding
        /// GUI controls before saving this to disk. This does NOT save it,
        /// just copies UI settings DLL's "storage objects"
        /// </summary>
        /// 
        public void Extract(GasChromatograph gc)
        {
            //Method Supplement:
            //If you add new extensions: document them, make sure there are defaults if they
            //don't exist, explain how to recover/find them and how to configure them once created.
            //Remember that the client will have a version of this method where the elements are homeless
            //until the file is moved or regenerated. Also, suggest alternative ways of accomplishing
            //the same thing if it is backward compatibity critical.
            gc.ContextualMethod.supplement.InjectorID = lstSources.SelectedIndex < 0 ? string.Empty : ((InjectorDescriptionEx)lstSources.Items[lstSources.SelectedIndex]).injector.ID;


            // If overlap is checked but no radio button is checked, none of these branches runs
            // and the previous mode stays.
            if (checkEnableOverlappedInjection.Checked == false)
            {
                gc.ContextualMethod.supplement.overlappedInjectionMode = MethodSupplement.OverlappedInjectionMode.Off;
            }
            else if (radioOverlappedImmediate.Checked == true)
            {
                gc.ContextualMethod.supplement.overlappedInjectionMode = MethodSupplement.OverlappedInjectionMode.OnImmediate;
            }
            else if (radioOverlapTimeBefore.Checked == true)
            {
                // Both delay boxes accept 0..999.99, so the sign carries the direction. For
                // example, 2.5 in the before box is stored as -2.5, and 2.5 in the after box as
                // 2.5. For Off and Immediate the old delay is left as it was.
                gc.ContextualMethod.supplement.overlappedInjectionMode = MethodSupplement.OverlappedInjectionMode.OnTimeDelayed;
                // before is a negative value
                gc.ContextualMethod.supplement.overlappedInjectionDelay = -qtyProvider.GetRawValue(textOverlapDelayBefore);
            }
            else if (radioOverlapTimeAfter.Checked == true)
            {
                gc.ContextualMethod.supplement.overlappedInjectionMode = MethodSupplement.OverlappedInjectionMode.OnTimeDelayed;
                gc.ContextualMethod.supplement.overlappedInjectionDelay = qtyProvider.GetRawValue(textOverlapDelayAfter);
            }
            // Tray Method Settings...
            if (gc.SamplerConfiguration.Tray != null && gc.SamplerConfiguration.Tray.BCRPresent)
            {
                // Tray method values are only written when a reader is configured. Otherwise they
                // keep what RefreshUI loaded.
                gc.SamplerMethod.Tray.UseBarcodeReader = checkEnableBCR.Checked;
                gc.SamplerMethod.Tray.BCRHeating.Enable = checkEnableBCRHeater.Checked;
                gc.SamplerMethod.Tray.BCRHeating.Setpt = qtyProvider.GetRawValue(textBCRTemp);
                // These casts truncate toward zero, so 12.7 becomes 12. The designer ranges keep
                // validated input non-negative: time 0..60, cycles 1..100, mix time 1..60, speed
                // 200..4000.
                gc.SamplerMethod.Tray.BCRHeating.Duration = (uint)qtyProvider.GetRawValue(textBCRTime);
                gc.SamplerMethod.Tray.Mixing.Enable = checkEnableBCRMixing.Checked;
                gc.SamplerMethod.Tray.Mixing.Cycles = (int)qtyProvider.GetRawValue(textBCRMixCycles);
                gc.SamplerMethod.Tray.Mixing.Time = (uint)qtyProvider.GetRawValue(textBCRMixTime);
                gc.SamplerMethod.Tray.Mixing.Speed = (int)qtyProvider.GetRawValue(textBCRMixSpeed);

            }
            // Tray Design Settings...
            ALSVariableInfoTray alsTrayInfo = null;
            // Reading Tray can throw for an ALS without a tray. A null result skips the tray
            // design, cooler and rack heater blocks below.
            try
            {
                alsTrayInfo = gc.ALS.AlsVariableConfiguration.Tray;
            }
            catch (Exception ex) // ALS const not valid whehn GC client connected to ALS with no tray
            {
                Debug.WriteLine(ex);
            }

            if (alsTrayInfo != null)
            {
                // This uses the fixed config captured in the constructor, not
                // gc.SamplerConfiguration. The symbology index is cast directly to
                // ALSBarcodeSymEnum, so the combo order must match the enum.
                if (m_fixedConfig.BCRPresent == true)
                {
                    //Barcode Symbolgy
                    alsTrayInfo.BarcodeReader.BCRSymbol = (ALSBarcodeSymEnum)cbo_BCROptions.SelectedIndex;

                    // Barcode options were stored as separate properties but should be
                    // done as Flag options. Late duck point for implementation and backward
                    // compatiblity so here is a workaround.
                    if (chkEnableBarcodeChecksum.Checked == true)
                    {
                        alsTrayInfo.BarcodeReader.EnableChecksum = OnOffState.On;
                    }
                    else
                    {
                        alsTrayInfo.BarcodeReader.EnableChecksum = OnOffState.Off;
                    }

                    // Enabled reads false while groupBarcode is disabled, and Visible reads false
                    // until the control is shown. In either case the stored offset is kept
                    // unchanged.
                    if (textBCRTempOffset.Visible && textBCRTempOffset.Enabled)
                    {
                        // This value is stored in variable configuration
                        alsTrayInfo.BarcodeHeaterOffsetTemp = qtyProvider.GetRawValue(textBCRTempOffset);
                    }
                }
            }
            //Tray Type settings - handle the case where the cooler options may not be present
            AuxHeater heater = gc.AuxAt(0);
            // Cooler values are only written back when the tray reports a Peltier cooler, matching
            // when RefreshUI shows that group.
            if (alsTrayInfo != null && alsTrayInfo.PeltierCooler != null)
            {
                //Cooler group
                alsTrayInfo.PeltierCooler.Enable = PeltierCoolerEnabled.Checked;
                alsTrayInfo.PeltierCooler.Setpoint = qtyProvider.GetRawValue(PeltierCoolerStpt);
                alsTrayInfo.PeltierCooler.OffsetTemp = qtyProvider.GetRawValue(PeltierCoolerOffset);
            }
            // The rack heater is written whenever the tray and aux heater 0 exist, even without a
            // Peltier cooler. The offset and setpoint are always copied, and the checkbox only
            // decides the Specified flag and the heater State.
            if (heater != null && alsTrayInfo != null)
            {
                //Heater group
                alsTrayInfo.RackHeaterOffsetTempSpecified = PeltierHeaterEnabled.Checked;
                alsTrayInfo.RackHeaterOffsetTemp = qtyProvider.GetRawValue(PeltierHeaterOffset);
                heater.MethodAuxT.Temperature.InitialValue =qtyProvider.GetRawValue( PeltierHeaterStpt );
                if ( ! PeltierHeaterEnabled.Checked )
                {
                    heater.MethodAuxT.Temperature.State = OnOffState.Off;
                }
                else
                {
                    heater.MethodAuxT.Temperature.State = OnOffState.On;
                }              

            }
        }

        #endregion Methods

        #region Events

        /// <summary>
        /// Enable Tray Overlap Options
        /// </summary>
        private void EnableOverlapFields(bool bEnabled)
        {
            // The group is always made visible. Only the enabled state depends on the argument.
            groupOverlap.Visible = true;
            radioOverlappedImmediate.Enabled = bEnabled;
            radioOverlapTimeBefore.Enabled = bEnabled;
            textOverlapDelayBefore.Enabled = bEnabled;
            labelOverlapMinBefore.Enabled = bEnabled;
            radioOverlapTimeAfter.Enabled = bEnabled;
            textOverlapDelayAfter.Enabled = bEnabled;
            labelOverlapMinAfter.Enabled = bEnabled;

            // This must run after the lines above, because it overrides the enabled state of the
            // two delay boxes according to the selected radio button.
            EnableOverlapText();
        }

        /// <summary>
        /// Textbox can be enabled on condition they apply to the current Mode Selection
        /// Text is turned off if some other radiobutton is selected
        /// </summary>
        private void EnableOverlapText()
        {
            // A delay box is editable only while overlap is on and its own radio button is
            // checked.
            textOverlapDelayBefore.Enabled = radioOverlapTimeBefore.Checked && checkEnableOverlappedInjection.Checked;
            textOverlapDelayAfter.Enabled = radioOverlapTimeAfter.Checked && checkEnableOverlappedInjection.Checked;
        }

        private void checkEnableOverlappedInjection_CheckedChanged(object sender, EventArgs e)
        {
            // An Indeterminate state leaves the overlap fields as they are.
            if (checkEnableOverlappedInjection.CheckState == CheckState.Checked)
            {
                EnableOverlapFields(true);
            }
            else if (checkEnableOverlappedInjection.CheckState == CheckState.Unchecked)
            {
                EnableOverlapFields(false);
            }
        }

        private void radioOverlappedImmediate_CheckedChanged(object sender, EventArgs e)
        {
            EnableOverlapText();
        }

        private void radioOverlapDelayed_CheckedChanged(object sender, EventArgs e)
        {
            EnableOverlapText();
        }

        private void radioOverlapTimeAfter_CheckedChanged(object sender, EventArgs e)
        {
            EnableOverlapText();
        }


        private void checkUseBCR_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radioOverlapTimeBefore_CheckedChanged(object sender, EventArgs e)
        {
            EnableOverlapText();
        }

        /// <summary>
        /// The offset and setpoint boxes follow the heater checkbox. Their values are still written
        /// back by Extract when disabled.
        /// </summary>
        private void PeltierHeaterEnabled_CheckedChanged(object sender, EventArgs e)
        {
            PeltierHeaterOffset.Enabled = PeltierHeaterEnabled.Checked;
            PeltierHeaterStpt.Enabled = PeltierHeaterEnabled.Checked;
        }

        /// <summary>
        /// The cooler boxes follow the cooler checkbox. Their values are still written back by
        /// Extract when disabled.
        /// </summary>
        private void PeltierCoolerEnabled_CheckedChanged(object sender, EventArgs e)
        {
            PeltierCoolerOffset.Enabled = PeltierCoolerEnabled.Checked;
            PeltierCoolerStpt.Enabled = PeltierCoolerEnabled.Checked;
        }

        #endregion Events
    }
}
