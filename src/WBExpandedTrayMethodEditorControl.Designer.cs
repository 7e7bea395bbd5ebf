using Agilent.Analytical.UIShared;

namespace Agilent.Analytical.GC7890.Als
{
    partial class WBExpandedTrayMethodEditorControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WBExpandedTrayMethodEditorControl));
            this.groupOverlap = new System.Windows.Forms.GroupBox();
            this.labelOverlapMinAfter = new System.Windows.Forms.Label();
            this.textOverlapDelayAfter = new System.Windows.Forms.TextBox();
            this.radioOverlapTimeAfter = new System.Windows.Forms.RadioButton();
            this.textOverlapDelayBefore = new System.Windows.Forms.TextBox();
            this.labelOverlapMinBefore = new System.Windows.Forms.Label();
            this.radioOverlapTimeBefore = new System.Windows.Forms.RadioButton();
            this.radioOverlappedImmediate = new System.Windows.Forms.RadioButton();
            this.checkEnableOverlappedInjection = new System.Windows.Forms.CheckBox();
            this.qtyProvider = new Agilent.Analytical.UIShared.QuantityProvider(this.components);
            this.textBCRTemp = new System.Windows.Forms.TextBox();
            this.textBCRTime = new System.Windows.Forms.TextBox();
            this.textBCRMixCycles = new System.Windows.Forms.TextBox();
            this.textBCRMixTime = new System.Windows.Forms.TextBox();
            this.textBCRMixSpeed = new System.Windows.Forms.TextBox();
            this.PeltierHeaterOffset = new System.Windows.Forms.TextBox();
            this.PeltierHeaterStpt = new System.Windows.Forms.TextBox();
            this.PeltierCoolerOffset = new System.Windows.Forms.TextBox();
            this.PeltierCoolerStpt = new System.Windows.Forms.TextBox();
            this.textBCRTempOffset = new System.Windows.Forms.TextBox();
            this.groupBarcode = new System.Windows.Forms.GroupBox();
            this.labelMixSpeed = new System.Windows.Forms.Label();
            this.labelMixTime = new System.Windows.Forms.Label();
            this.labelMixCycles = new System.Windows.Forms.Label();
            this.checkEnableBCRMixing = new System.Windows.Forms.CheckBox();
            this.labelBCRHeatTemp = new System.Windows.Forms.Label();
            this.checkEnableBCRHeater = new System.Windows.Forms.CheckBox();
            this.checkEnableBCR = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grpBCROptions = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbo_BCROptions = new System.Windows.Forms.ComboBox();
            this.chkEnableBarcodeChecksum = new System.Windows.Forms.CheckBox();
            this.groupInjectionSources = new System.Windows.Forms.GroupBox();
            this.lstSources = new System.Windows.Forms.ListBox();
            this.PeltierGroupBox = new System.Windows.Forms.GroupBox();
            this.PeltierCoolerEnabled = new System.Windows.Forms.CheckBox();
            this.PeltierHeaterEnabled = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupOverlap.SuspendLayout();
            this.groupBarcode.SuspendLayout();
            this.grpBCROptions.SuspendLayout();
            this.groupInjectionSources.SuspendLayout();
            this.PeltierGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupOverlap
            // 
            this.groupOverlap.Controls.Add(this.labelOverlapMinAfter);
            this.groupOverlap.Controls.Add(this.textOverlapDelayAfter);
            this.groupOverlap.Controls.Add(this.radioOverlapTimeAfter);
            this.groupOverlap.Controls.Add(this.textOverlapDelayBefore);
            this.groupOverlap.Controls.Add(this.labelOverlapMinBefore);
            this.groupOverlap.Controls.Add(this.radioOverlapTimeBefore);
            this.groupOverlap.Controls.Add(this.radioOverlappedImmediate);
            this.groupOverlap.Controls.Add(this.checkEnableOverlappedInjection);
            resources.ApplyResources(this.groupOverlap, "groupOverlap");
            this.groupOverlap.Name = "groupOverlap";
            this.groupOverlap.TabStop = false;
            // 
            // labelOverlapMinAfter
            // 
            resources.ApplyResources(this.labelOverlapMinAfter, "labelOverlapMinAfter");
            this.labelOverlapMinAfter.Name = "labelOverlapMinAfter";
            // 
            // textOverlapDelayAfter
            // 
            this.qtyProvider.SetA0_UnitsType(this.textOverlapDelayAfter, Agilent.Analytical.UIShared.UnitsTypes.Time);
            resources.ApplyResources(this.textOverlapDelayAfter, "textOverlapDelayAfter");
            this.qtyProvider.SetMaximumValue(this.textOverlapDelayAfter, 999.99);
            this.qtyProvider.SetMinimumValue(this.textOverlapDelayAfter, 0D);
            this.textOverlapDelayAfter.Name = "textOverlapDelayAfter";
            // 
            // radioOverlapTimeAfter
            // 
            resources.ApplyResources(this.radioOverlapTimeAfter, "radioOverlapTimeAfter");
            this.radioOverlapTimeAfter.Name = "radioOverlapTimeAfter";
            this.radioOverlapTimeAfter.TabStop = true;
            this.radioOverlapTimeAfter.UseVisualStyleBackColor = true;
            this.radioOverlapTimeAfter.CheckedChanged += new System.EventHandler(this.radioOverlapTimeAfter_CheckedChanged);
            // 
            // textOverlapDelayBefore
            // 
            this.qtyProvider.SetA0_UnitsType(this.textOverlapDelayBefore, Agilent.Analytical.UIShared.UnitsTypes.Time);
            resources.ApplyResources(this.textOverlapDelayBefore, "textOverlapDelayBefore");
            this.qtyProvider.SetMaximumValue(this.textOverlapDelayBefore, 999.99);
            this.qtyProvider.SetMinimumValue(this.textOverlapDelayBefore, 0D);
            this.textOverlapDelayBefore.Name = "textOverlapDelayBefore";
            // 
            // labelOverlapMinBefore
            // 
            resources.ApplyResources(this.labelOverlapMinBefore, "labelOverlapMinBefore");
            this.labelOverlapMinBefore.Name = "labelOverlapMinBefore";
            // 
            // radioOverlapTimeBefore
            // 
            resources.ApplyResources(this.radioOverlapTimeBefore, "radioOverlapTimeBefore");
            this.radioOverlapTimeBefore.Name = "radioOverlapTimeBefore";
            this.radioOverlapTimeBefore.TabStop = true;
            this.radioOverlapTimeBefore.UseVisualStyleBackColor = true;
            this.radioOverlapTimeBefore.CheckedChanged += new System.EventHandler(this.radioOverlapTimeBefore_CheckedChanged);
            // 
            // radioOverlappedImmediate
            // 
            resources.ApplyResources(this.radioOverlappedImmediate, "radioOverlappedImmediate");
            this.radioOverlappedImmediate.Name = "radioOverlappedImmediate";
            this.radioOverlappedImmediate.TabStop = true;
            this.radioOverlappedImmediate.UseVisualStyleBackColor = true;
            this.radioOverlappedImmediate.CheckedChanged += new System.EventHandler(this.radioOverlappedImmediate_CheckedChanged);
            // 
            // checkEnableOverlappedInjection
            // 
            resources.ApplyResources(this.checkEnableOverlappedInjection, "checkEnableOverlappedInjection");
            this.checkEnableOverlappedInjection.Name = "checkEnableOverlappedInjection";
            this.checkEnableOverlappedInjection.UseVisualStyleBackColor = true;
            this.checkEnableOverlappedInjection.CheckedChanged += new System.EventHandler(this.checkEnableOverlappedInjection_CheckedChanged);
            // 
            // qtyProvider
            // 
            this.qtyProvider.Errors = null;
            this.qtyProvider.Tools = null;
            // 
            // textBCRTemp
            // 
            this.qtyProvider.SetA0_UnitsType(this.textBCRTemp, Agilent.Analytical.UIShared.UnitsTypes.Temperature);
            resources.ApplyResources(this.textBCRTemp, "textBCRTemp");
            this.qtyProvider.SetMaximumValue(this.textBCRTemp, 80D);
            this.qtyProvider.SetMinimumValue(this.textBCRTemp, 0D);
            this.textBCRTemp.Name = "textBCRTemp";
            // 
            // textBCRTime
            // 
            this.qtyProvider.SetA0_UnitsType(this.textBCRTime, Agilent.Analytical.UIShared.UnitsTypes.Time);
            resources.ApplyResources(this.textBCRTime, "textBCRTime");
            this.qtyProvider.SetMaximumValue(this.textBCRTime, 60D);
            this.qtyProvider.SetMinimumValue(this.textBCRTime, 0D);
            this.textBCRTime.Name = "textBCRTime";
            // 
            // textBCRMixCycles
            // 
            this.qtyProvider.SetA0_UnitsType(this.textBCRMixCycles, Agilent.Analytical.UIShared.UnitsTypes.Unitless);
            resources.ApplyResources(this.textBCRMixCycles, "textBCRMixCycles");
            this.qtyProvider.SetMaximumValue(this.textBCRMixCycles, 100D);
            this.qtyProvider.SetMinimumValue(this.textBCRMixCycles, 1D);
            this.textBCRMixCycles.Name = "textBCRMixCycles";
            // 
            // textBCRMixTime
            // 
            this.qtyProvider.SetA0_UnitsType(this.textBCRMixTime, Agilent.Analytical.UIShared.UnitsTypes.Unitless);
            resources.ApplyResources(this.textBCRMixTime, "textBCRMixTime");
            this.qtyProvider.SetMaximumValue(this.textBCRMixTime, 60D);
            this.qtyProvider.SetMinimumValue(this.textBCRMixTime, 1D);
            this.textBCRMixTime.Name = "textBCRMixTime";
            // 
            // textBCRMixSpeed
            // 
            this.qtyProvider.SetA0_UnitsType(this.textBCRMixSpeed, Agilent.Analytical.UIShared.UnitsTypes.Unitless);
            resources.ApplyResources(this.textBCRMixSpeed, "textBCRMixSpeed");
            this.qtyProvider.SetMaximumValue(this.textBCRMixSpeed, 4000D);
            this.qtyProvider.SetMinimumValue(this.textBCRMixSpeed, 200D);
            this.textBCRMixSpeed.Name = "textBCRMixSpeed";
            // 
            // PeltierHeaterOffset
            // 
            this.qtyProvider.SetA0_UnitsType(this.PeltierHeaterOffset, Agilent.Analytical.UIShared.UnitsTypes.Temperature);
            this.qtyProvider.SetActualFormat(this.PeltierHeaterOffset, "G5");
            resources.ApplyResources(this.PeltierHeaterOffset, "PeltierHeaterOffset");
            this.qtyProvider.SetMaximumValue(this.PeltierHeaterOffset, 10D);
            this.qtyProvider.SetMinimumValue(this.PeltierHeaterOffset, -10D);
            this.PeltierHeaterOffset.Name = "PeltierHeaterOffset";
            // 
            // PeltierHeaterStpt
            // 
            this.qtyProvider.SetA0_UnitsType(this.PeltierHeaterStpt, Agilent.Analytical.UIShared.UnitsTypes.Temperature);
            this.qtyProvider.SetActualBackground(this.PeltierHeaterStpt, "Transparent");
            this.qtyProvider.SetActualDivider(this.PeltierHeaterStpt, "Transparent");
            this.qtyProvider.SetActualForeground(this.PeltierHeaterStpt, "Transparent");
            resources.ApplyResources(this.PeltierHeaterStpt, "PeltierHeaterStpt");
            this.qtyProvider.SetMaximumValue(this.PeltierHeaterStpt, 80D);
            this.qtyProvider.SetMinimumValue(this.PeltierHeaterStpt, 0D);
            this.PeltierHeaterStpt.Name = "PeltierHeaterStpt";
            // 
            // PeltierCoolerOffset
            // 
            this.qtyProvider.SetA0_UnitsType(this.PeltierCoolerOffset, Agilent.Analytical.UIShared.UnitsTypes.Temperature);
            this.qtyProvider.SetActualFormat(this.PeltierCoolerOffset, "G5");
            resources.ApplyResources(this.PeltierCoolerOffset, "PeltierCoolerOffset");
            this.qtyProvider.SetMaximumValue(this.PeltierCoolerOffset, 10D);
            this.qtyProvider.SetMinimumValue(this.PeltierCoolerOffset, -10D);
            this.PeltierCoolerOffset.Name = "PeltierCoolerOffset";
            // 
            // PeltierCoolerStpt
            // 
            this.qtyProvider.SetA0_UnitsType(this.PeltierCoolerStpt, Agilent.Analytical.UIShared.UnitsTypes.Temperature);
            resources.ApplyResources(this.PeltierCoolerStpt, "PeltierCoolerStpt");
            this.qtyProvider.SetMaximumValue(this.PeltierCoolerStpt, 30D);
            this.qtyProvider.SetMinimumValue(this.PeltierCoolerStpt, 5D);
            this.PeltierCoolerStpt.Name = "PeltierCoolerStpt";
            // 
            // textBCRTempOffset
            // 
            this.qtyProvider.SetA0_UnitsType(this.textBCRTempOffset, Agilent.Analytical.UIShared.UnitsTypes.Temperature);
            this.qtyProvider.SetActualBackground(this.textBCRTempOffset, "Transparent");
            this.qtyProvider.SetActualDivider(this.textBCRTempOffset, "Transparent");
            this.qtyProvider.SetActualForeground(this.textBCRTempOffset, "Transparent");
            resources.ApplyResources(this.textBCRTempOffset, "textBCRTempOffset");
            this.qtyProvider.SetMaximumValue(this.textBCRTempOffset, 10D);
            this.qtyProvider.SetMinimumValue(this.textBCRTempOffset, -10D);
            this.textBCRTempOffset.Name = "textBCRTempOffset";
            // 
            // groupBarcode
            // 
            this.groupBarcode.Controls.Add(this.label4);
            this.groupBarcode.Controls.Add(this.textBCRMixSpeed);
            this.groupBarcode.Controls.Add(this.labelMixSpeed);
            this.groupBarcode.Controls.Add(this.textBCRMixTime);
            this.groupBarcode.Controls.Add(this.labelMixTime);
            this.groupBarcode.Controls.Add(this.textBCRMixCycles);
            this.groupBarcode.Controls.Add(this.labelMixCycles);
            this.groupBarcode.Controls.Add(this.checkEnableBCRMixing);
            this.groupBarcode.Controls.Add(this.textBCRTime);
            this.groupBarcode.Controls.Add(this.label1);
            this.groupBarcode.Controls.Add(this.labelBCRHeatTemp);
            this.groupBarcode.Controls.Add(this.textBCRTemp);
            this.groupBarcode.Controls.Add(this.checkEnableBCRHeater);
            this.groupBarcode.Controls.Add(this.checkEnableBCR);
            this.groupBarcode.Controls.Add(this.textBCRTempOffset);
            resources.ApplyResources(this.groupBarcode, "groupBarcode");
            this.groupBarcode.Name = "groupBarcode";
            this.groupBarcode.TabStop = false;
            // 
            // labelMixSpeed
            // 
            resources.ApplyResources(this.labelMixSpeed, "labelMixSpeed");
            this.labelMixSpeed.Name = "labelMixSpeed";
            // 
            // labelMixTime
            // 
            resources.ApplyResources(this.labelMixTime, "labelMixTime");
            this.labelMixTime.Name = "labelMixTime";
            // 
            // labelMixCycles
            // 
            resources.ApplyResources(this.labelMixCycles, "labelMixCycles");
            this.labelMixCycles.Name = "labelMixCycles";
            // 
            // checkEnableBCRMixing
            // 
            resources.ApplyResources(this.checkEnableBCRMixing, "checkEnableBCRMixing");
            this.checkEnableBCRMixing.Name = "checkEnableBCRMixing";
            this.checkEnableBCRMixing.UseVisualStyleBackColor = true;
            // 
            // labelBCRHeatTemp
            // 
            resources.ApplyResources(this.labelBCRHeatTemp, "labelBCRHeatTemp");
            this.labelBCRHeatTemp.Name = "labelBCRHeatTemp";
            // 
            // checkEnableBCRHeater
            // 
            resources.ApplyResources(this.checkEnableBCRHeater, "checkEnableBCRHeater");
            this.checkEnableBCRHeater.Name = "checkEnableBCRHeater";
            this.checkEnableBCRHeater.UseVisualStyleBackColor = true;
            // 
            // checkEnableBCR
            // 
            resources.ApplyResources(this.checkEnableBCR, "checkEnableBCR");
            this.checkEnableBCR.Name = "checkEnableBCR";
            this.checkEnableBCR.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // grpBCROptions
            // 
            this.grpBCROptions.BackColor = System.Drawing.SystemColors.Control;
            this.grpBCROptions.Controls.Add(this.label2);
            this.grpBCROptions.Controls.Add(this.cbo_BCROptions);
            this.grpBCROptions.Controls.Add(this.chkEnableBarcodeChecksum);
            resources.ApplyResources(this.grpBCROptions, "grpBCROptions");
            this.grpBCROptions.Name = "grpBCROptions";
            this.grpBCROptions.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cbo_BCROptions
            // 
            this.cbo_BCROptions.FormattingEnabled = true;
            resources.ApplyResources(this.cbo_BCROptions, "cbo_BCROptions");
            this.cbo_BCROptions.Name = "cbo_BCROptions";
            // 
            // chkEnableBarcodeChecksum
            // 
            resources.ApplyResources(this.chkEnableBarcodeChecksum, "chkEnableBarcodeChecksum");
            this.chkEnableBarcodeChecksum.Name = "chkEnableBarcodeChecksum";
            this.chkEnableBarcodeChecksum.UseVisualStyleBackColor = true;
            // 
            // groupInjectionSources
            // 
            this.groupInjectionSources.Controls.Add(this.lstSources);
            resources.ApplyResources(this.groupInjectionSources, "groupInjectionSources");
            this.groupInjectionSources.Name = "groupInjectionSources";
            this.groupInjectionSources.TabStop = false;
            // 
            // lstSources
            // 
            this.lstSources.FormattingEnabled = true;
            resources.ApplyResources(this.lstSources, "lstSources");
            this.lstSources.Name = "lstSources";
            // 
            // PeltierGroupBox
            // 
            this.PeltierGroupBox.Controls.Add(this.PeltierCoolerEnabled);
            this.PeltierGroupBox.Controls.Add(this.PeltierHeaterEnabled);
            this.PeltierGroupBox.Controls.Add(this.PeltierCoolerOffset);
            this.PeltierGroupBox.Controls.Add(this.label5);
            this.PeltierGroupBox.Controls.Add(this.PeltierCoolerStpt);
            this.PeltierGroupBox.Controls.Add(this.PeltierHeaterOffset);
            this.PeltierGroupBox.Controls.Add(this.label3);
            this.PeltierGroupBox.Controls.Add(this.PeltierHeaterStpt);
            resources.ApplyResources(this.PeltierGroupBox, "PeltierGroupBox");
            this.PeltierGroupBox.Name = "PeltierGroupBox";
            this.PeltierGroupBox.TabStop = false;
            // 
            // PeltierCoolerEnabled
            // 
            resources.ApplyResources(this.PeltierCoolerEnabled, "PeltierCoolerEnabled");
            this.PeltierCoolerEnabled.Name = "PeltierCoolerEnabled";
            this.PeltierCoolerEnabled.UseVisualStyleBackColor = true;
            this.PeltierCoolerEnabled.CheckedChanged += new System.EventHandler(this.PeltierCoolerEnabled_CheckedChanged);
            // 
            // PeltierHeaterEnabled
            // 
            resources.ApplyResources(this.PeltierHeaterEnabled, "PeltierHeaterEnabled");
            this.PeltierHeaterEnabled.Name = "PeltierHeaterEnabled";
            this.PeltierHeaterEnabled.UseVisualStyleBackColor = true;
            this.PeltierHeaterEnabled.CheckedChanged += new System.EventHandler(this.PeltierHeaterEnabled_CheckedChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // WBExpandedTrayMethodEditorControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PeltierGroupBox);
            this.Controls.Add(this.grpBCROptions);
            this.Controls.Add(this.groupInjectionSources);
            this.Controls.Add(this.groupBarcode);
            this.Controls.Add(this.groupOverlap);
            this.Name = "WBExpandedTrayMethodEditorControl";
            this.groupOverlap.ResumeLayout(false);
            this.groupOverlap.PerformLayout();
            this.groupBarcode.ResumeLayout(false);
            this.groupBarcode.PerformLayout();
            this.grpBCROptions.ResumeLayout(false);
            this.grpBCROptions.PerformLayout();
            this.groupInjectionSources.ResumeLayout(false);
            this.PeltierGroupBox.ResumeLayout(false);
            this.PeltierGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupOverlap;
        private System.Windows.Forms.Label labelOverlapMinAfter;
        private System.Windows.Forms.TextBox textOverlapDelayAfter;
        private Agilent.Analytical.UIShared.QuantityProvider qtyProvider;
        private System.Windows.Forms.RadioButton radioOverlapTimeAfter;
        private System.Windows.Forms.TextBox textOverlapDelayBefore;
        private System.Windows.Forms.Label labelOverlapMinBefore;
        private System.Windows.Forms.RadioButton radioOverlapTimeBefore;
        private System.Windows.Forms.RadioButton radioOverlappedImmediate;
        private System.Windows.Forms.CheckBox checkEnableOverlappedInjection;
        private System.Windows.Forms.GroupBox groupBarcode;
        private System.Windows.Forms.CheckBox checkEnableBCRHeater;
        private System.Windows.Forms.CheckBox checkEnableBCR;
        private System.Windows.Forms.TextBox textBCRTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelBCRHeatTemp;
        private System.Windows.Forms.TextBox textBCRTemp;
        private System.Windows.Forms.GroupBox groupInjectionSources;
        private System.Windows.Forms.ListBox lstSources;
        private System.Windows.Forms.GroupBox grpBCROptions;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbo_BCROptions;
        private System.Windows.Forms.CheckBox chkEnableBarcodeChecksum;
        private System.Windows.Forms.TextBox textBCRMixSpeed;
        private System.Windows.Forms.Label labelMixSpeed;
        private System.Windows.Forms.TextBox textBCRMixTime;
        private System.Windows.Forms.Label labelMixTime;
        private System.Windows.Forms.TextBox textBCRMixCycles;
        private System.Windows.Forms.Label labelMixCycles;
        private System.Windows.Forms.CheckBox checkEnableBCRMixing;
        private System.Windows.Forms.GroupBox PeltierGroupBox;
        private System.Windows.Forms.TextBox PeltierCoolerOffset;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox PeltierCoolerStpt;
        private System.Windows.Forms.TextBox PeltierHeaterOffset;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox PeltierHeaterStpt;
        private System.Windows.Forms.CheckBox PeltierHeaterEnabled;
        private System.Windows.Forms.CheckBox PeltierCoolerEnabled;
        private System.Windows.Forms.TextBox textBCRTempOffset;
        private System.Windows.Forms.Label label4;
    }
}
