/*
 * Reads a printer's stored user parameters into a tabbed settings form and writes the edited
 * values back. The constructor shows or hides tabs and rows by model name, permission and debug
 * mode, fills captions and lookup dictionaries, and sizes the form. The Load handler then calls
 * btnGet_Click to read the device. Most values go through cmdKey.GetVal/SetVal with the area byte
 * in M_ParaArea, while some model groups use fixed raw byte commands through
 * printer.WriteData/ReadData. Saving sends each value, may read back a result, saves the parameter
 * zone and may reset the printer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BRITETO.Printer.Settings;
using System.IO;
using System.Management;
using System.Threading;
using Maticsoft.ControlUnity;

namespace BRITETO.Printer.Settings
{
    public partial class FormSetting_TP80BE : Form
    {
        //选择的打印机连接
        private BasePrinter printer;
        /// <summary>
        /// cmdKey and P_GDS are both built in the constructor from the same printer object. cmdKey
        /// carries the keyed GetVal/SetVal calls that take an area byte. P_GDS carries GetVal reads
        /// by parameter name, DoActive actions such as saving the parameter zone or resetting, and
        /// the save-result readback.
        /// </summary>
        private Command_Key cmdKey;
        private PrinterGDS P_GDS;

        private bool bReserved;

        private string M_BritetoName = "";

        private byte[] bCMD;

        private byte[] bR = new byte[1];

        /// <summary>
        /// Holds the combo index that ItemValue2ItemIndex returned for the device's flow-control
        /// byte in btnGet_Click. It is applied to cmbHandshaking only when that call reports a
        /// match.
        /// </summary>
        private int iHandshakingIndex;

        /// <summary>
        /// Overwritten in the constructor with 0 (factory mode) or 1. It is passed as the area
        /// argument of every cmdKey get and set except paper mode, which uses Action_GetArea
        /// instead. A value of 0 also enables the unlock step before saving.
        /// </summary>
        private byte M_ParaArea = 1;

        /// <summary>
        /// Both flags are set together from the paper-mode permission in
        /// InitLanguage_SetShow_pnlUserParaOther. The get flag gates the paper-mode read in
        /// btnGet_Click, and the set flag gates the write in btnOK_Click.
        /// </summary>
        private bool M_ToGet_PaperMode;
        private bool M_ToSet_PaperMode;

        /// <summary>
        /// Inclusive bounds for the AD threshold. CheckTheData_AdThreshold enforces them only for
        /// models in the 300-to-3700 list; other models need only a parsable integer.
        /// </summary>
        private int AdThreshold_ValueMin = 300;
        private int AdThreshold_ValueMax = 3700;

        /// <summary>
        /// Range for the BuzzerB beeping time. It is shown in the tip label built in InitLanguage
        /// and used by CheckValue to clamp BuzzerB_txtBeepingTime. The value is later split into a
        /// low and a high byte, so it must fit in 16 bits.
        /// </summary>
        private int BeepingTimeMin = 1;
        private int BeepingTimeMax = 26000;

        /// <summary>
        /// Same range role for BuzzerC_txtBuzzerOutBuzzerBeepingTime: it feeds the tip label and
        /// the clamp in CheckValue. The value is sent as two bytes of the out-buzzer parameter.
        /// </summary>
        private int BuzzerC_BuzzerOutBuzzerBeepingTimeMin = 1;
        private int BuzzerC_BuzzerOutBuzzerBeepingTimeMax = 26000;

        /// <summary>
        /// Lookup tables that map device values to display captions, filled from CurrBriteto in
        /// InitLanguage and InitLanguage_SetShow_pnlUserParaOther. The read side turns a device
        /// value into a caption with DictValue2Caption, and the save side turns the selected
        /// caption back into a value with DictCaption2Value.
        /// </summary>
        private Dictionary<String, String> M_DictBuzzerType = new Dictionary<string, string>();
        private Dictionary<String, String> M_Dict_BuzzerC_BuzzerOutBuzzerType = new Dictionary<string, string>();
        private Dictionary<String, String> M_DictPaperMode = new Dictionary<string, string>();
        /// <summary>
        /// Each manager collects the rows of one panel together with their heights and visibility
        /// flags. SetShow_FormWidthOrOther_ParaSetDynamicA later asks each manager for a bottom
        /// edge and uses it to size the tabs.
        /// </summary>
        Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlUserParaBuzzer = new Obj_Ult_BritetoParaManage();
        Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlUserParaOther = new Obj_Ult_BritetoParaManage();

        #region "BRITETO ComBon BaudRate"
        //BRITETO ComBon BaudRate
        bool M_ToGet_ComBaudRate = true;
        /// <summary>
        /// Each get/set pair starts true and is reset by InitLanguage_SetShow_Com. A model in the
        /// matching unsupported list turns both flags off, so that serial setting is neither read
        /// nor written.
        /// </summary>
        bool M_ToSet_ComBaudRate = true;


        //BRITETO ComBon DataBit
        bool M_ToGet_ComDataBit = true;
        bool M_ToSet_ComDataBit = true;


        //BRITETO ComBon StopBit
        bool M_ToGet_ComStopBit = true;
        bool M_ToSet_ComStopBit = true;


        //BRITETO ComBon ParityCheck
        bool M_ToGet_ComParityCheck = true;
        bool M_ToSet_ComParityCheck = true;


        //BRITETO ComBon FlowControl
        bool M_ToGet_ComFlowControl = true;
        bool M_ToSet_ComFlowControl = true;

        #endregion
        /// <summary>
        /// The designer controls must exist before any of the setup below touches them. Visibility
        /// from Init1 comes first, then row registration and sizing, then captions and dictionary
        /// fills. InitLanguage fills M_DictBuzzerType and the BuzzerC dictionary, which
        /// btnGet_Click needs when Load runs later.
        /// </summary>
        public FormSetting_TP80BE(BasePrinter briteto)
        {
            InitializeComponent();

            printer = briteto;
            cmdKey = new Command_Key(briteto);
            P_GDS = new PrinterGDS(printer);

            this.M_BritetoName = briteto.ModelName;

            // Factory mode selects area 0. Otherwise area 1 is used for all keyed reads and writes
            // in this form.
            M_ParaArea = (byte)(GlobalConst.IsFactory ? 0 : 1);

            this.Init1(this.M_BritetoName);

            InitLanguage_SetShow(this.M_BritetoName);
            this.InitLanguage(this.M_BritetoName);
        }

        private void Remarks_FTN_Buzzera_OfTemp1()
        {
            GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FTN_Buzzer_AllPara_OfTemp1__SupportStyle__02_IsN); //旧1、无蜂鸣相关编辑功能
            GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN); //旧2.1(1)、无蜂鸣开关功能
            GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN); //旧2.1(2)、无蜂鸣音量大小功能
            GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FTN_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__02_IsN);
            GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.IsbtnSetingAD);
            GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FTN___BuzzerSoundVolume_CmdStyle__01_IKey_IsY);
            GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.IsbtnSetingAD_ReadBuzzerVolume);
            GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FTN_DOUnlockPara);
            GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FTN_DevDOSaveParamZone);
            GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.IsbtnSetingAD_NoPaperNearEnd);
        }

        private void Init1(string tmpfBritetoName)
        {
            // Tab B (AD settings) is shown when the current printer's permission matches the
            // "visible" constant. Debug mode forces it on. The AD model checks further down can
            // turn it back on even when the permission hid it.
            bool bTabBVisible = false;
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9902010002__FormSetting_UserParaBVisible__Type == GlobalConstVar.CV_PmsRes_9902010002__FormSetting_TabBVisible__01_IsY) {
        bTabBVisible = true;
            } else {
        bTabBVisible = false; 
            }
            if (GlobalUtilityVar.GIsDebug) {
        bTabBVisible = true; 
            }
            if (bTabBVisible == false) {
        GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaB, false);
            }

            // Models in this list have no buzzer editing, so the whole buzzer tab is removed.
            if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FTN_Buzzer_AllPara_OfTemp1__SupportStyle__02_IsN)) {
                GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaBuzzer, false);
            }

            // These three model groups read and write the AD value and threshold with raw
            // commands. This block runs after the permission check, so tab B and the AD buttons
            // are enabled even when the permission would hide them.
            if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_POS80K)) {
            GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaB, true);
                btnGetAdA.Enabled = true;
                btnSetAdA.Enabled = true;
            txtAdThreshold.Enabled = true;
            }

            if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_TP80BL)) {
            GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaB, true);
                btnGetAdA.Enabled = true;
                btnSetAdA.Enabled = true;
            txtAdThreshold.Enabled = true;
            }

            if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_TP806L)) {
            GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaB, true);
                btnGetAdA.Enabled = true;
                btnSetAdA.Enabled = true;
            txtAdThreshold.Enabled = true;
            }
            // Three characters is enough for the 1–255 range that CheckValue enforces on this box.
            this.txtBuzzerOutBuzzerBeepTimes.MaxLength = 3;
        }

        public void InitLanguage_SetShow(string tmpfBritetoName)
        {
            // Registers the communication, buzzer and other-parameter rows before sizing. The
            // sizing step reads the row managers that these calls fill.
            this.InitLanguage_SetShow_Com(tmpfBritetoName);
            this.InitLanguage_SetShow_Buzzer(tmpfBritetoName);
            this.InitLanguage_SetShow_pnlUserParaOther(tmpfBritetoName);
            //
            /*****动态设置大小******/
            if (GlobalUtilityVar.GIsDebug == false)
        {
            // In debug mode the panels keep their designer sizes, so every row stays visible for
            // inspection.
            this.SetShow_FormWidthOrOther_ParaSetDynamicA();
        }
        }
        public void InitLanguage_SetShow_Com(string tmpfBritetoName)
        {
            // The communication tab is removed for models whose serial settings are unsupported as
            // a whole. The per-setting flags below still default to true.
            bool bCommVisible = Get_tabpUserParaComm_Visible();
            if (bCommVisible == false)
            {
                GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaA, false);
            }

            //BRITETO ComBon BaudRate
            M_ToGet_ComBaudRate = true;
            M_ToSet_ComBaudRate = true;
            // The model name is checked against each per-setting list on its own. A model can
            // therefore lose, for example, baud rate support while keeping data bits.
            if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName, GlobalConst.FTN_ComBaudRate_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
            {
                M_ToGet_ComBaudRate = false;
                M_ToSet_ComBaudRate = false;
            }


            //BRITETO ComBon DataBit
            M_ToGet_ComDataBit = true;
            M_ToSet_ComDataBit = true;
            if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName, GlobalConst.FTN_ComDataBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
            {
                M_ToGet_ComDataBit = false;
                M_ToSet_ComDataBit = false;
            }


            //BRITETO ComBon StopBit
            M_ToGet_ComStopBit = true;
            M_ToSet_ComStopBit = true;
            if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName, GlobalConst.FTN_ComStopBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
            {
                M_ToGet_ComStopBit = false;
                M_ToSet_ComStopBit = false;
            }


            //BRITETO ComBon ParityCheck
            M_ToGet_ComParityCheck = true;
            M_ToSet_ComParityCheck = true;
            if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName, GlobalConst.FTN_ComParityCheck_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
            {
                M_ToGet_ComParityCheck = false;
                M_ToSet_ComParityCheck = false;
            }


            //BRITETO ComBon FlowControl
            M_ToGet_ComFlowControl = true;
            M_ToSet_ComFlowControl = true;
            if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName, GlobalConst.FTN_ComFlowControl_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
            {
                M_ToGet_ComFlowControl = false;
                M_ToSet_ComFlowControl = false;
            }
        }

        public void InitLanguage_SetShow_Buzzer(string tmpfBritetoName)
        {
            // Registers the six buzzer groups in a fixed order, each with its current height and a
            // visibility flag chosen by model lists. The two base groups default to visible. The
            // BuzzerB and BuzzerC groups appear only for models in their "supported" lists.
            Obj_Ult_BritetoPara voBritetoPara_Ref = null;
            //
            M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Clear();
            //
            voBritetoPara_Ref = new Obj_Ult_BritetoPara();
            // The plain buzzer group (on/off and volume) has no model condition here, so it stays
            // visible. The whole tab may still be hidden in Init1.
            M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(voBritetoPara_Ref);
            voBritetoPara_Ref.VisibleIsY = true;
            voBritetoPara_Ref.TheTitle = "";
            voBritetoPara_Ref.TheHeight = this.grpBuzzer.Height;
            voBritetoPara_Ref.LtCtl_Clear();
            voBritetoPara_Ref.LtCtl_Add(this.grpBuzzer);
            //
            voBritetoPara_Ref = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(voBritetoPara_Ref);
            voBritetoPara_Ref.VisibleIsY = true;
            voBritetoPara_Ref.TheTitle = "";
            voBritetoPara_Ref.TheHeight = this.grpBuzzerInBuzzerState.Height;
            voBritetoPara_Ref.LtCtl_Clear();
            voBritetoPara_Ref.LtCtl_Add(this.grpBuzzerInBuzzerState);
            // For this list the inner-buzzer group is hidden. Its settings are also skipped on
            // read and write through the separate command-level list.
            if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FTN_Buzzer_InBuzzerAllPara_OfTemp1__SupportStyle__02_IsN)) {
                voBritetoPara_Ref.VisibleIsY = false;
            } 
            //
            voBritetoPara_Ref = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(voBritetoPara_Ref);
            voBritetoPara_Ref.VisibleIsY = true;
            voBritetoPara_Ref.TheTitle = "";
            voBritetoPara_Ref.TheHeight = this.BuzzerB_groupBox9.Height;
            voBritetoPara_Ref.LtCtl_Clear();
            voBritetoPara_Ref.LtCtl_Add(this.BuzzerB_groupBox9);
            // The BuzzerB group is shown only for models in its supported list. Any other model
            // gets this row marked invisible.
            if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FTN_BuzzerB_AllPara_OfTemp1__SupportStyle__01_IsY) == false) {
            voBritetoPara_Ref.VisibleIsY = false;
            } 
            //
            voBritetoPara_Ref = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(voBritetoPara_Ref);
            voBritetoPara_Ref.VisibleIsY = true;
            voBritetoPara_Ref.TheTitle = "";
            voBritetoPara_Ref.TheHeight = this.BuzzerC_grpBuzzerInBuzzerState.Height;
            voBritetoPara_Ref.LtCtl_Clear();
            voBritetoPara_Ref.LtCtl_Add(this.BuzzerC_grpBuzzerInBuzzerState);
            // Visibility is set explicitly in both branches, so the BuzzerC inner group shows only
            // for listed models.
            if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FTN_BuzzerC_InBuzzerAllPara_OfTemp1__SupportStyl__01_IsY)) {
                voBritetoPara_Ref.VisibleIsY = true;
            } else {
            voBritetoPara_Ref.VisibleIsY = false;
            }
            //
            voBritetoPara_Ref = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(voBritetoPara_Ref);
            voBritetoPara_Ref.VisibleIsY = true;
            voBritetoPara_Ref.TheTitle = "";
            voBritetoPara_Ref.TheHeight = this.grpBuzzerOutBuzzer.Height;
            voBritetoPara_Ref.LtCtl_Clear();
            voBritetoPara_Ref.LtCtl_Add(this.grpBuzzerOutBuzzer);
            // The out-buzzer group needs the model in its supported list to stay visible.
            if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FTN_Buzzer_OutBuzzerAllPara_OfTemp1__SupportStyle__01_IsY) == false) {
            voBritetoPara_Ref.VisibleIsY = false;
            } 
            //
            voBritetoPara_Ref = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(voBritetoPara_Ref);
            voBritetoPara_Ref.VisibleIsY = true;
            voBritetoPara_Ref.TheTitle = "";
            voBritetoPara_Ref.TheHeight = this.BuzzerC_grpBuzzerOutBuzzer.Height;
            voBritetoPara_Ref.LtCtl_Clear();
            voBritetoPara_Ref.LtCtl_Add(this.BuzzerC_grpBuzzerOutBuzzer);
            // The BuzzerC out-buzzer group follows the same rule with its own list.
            if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FTN_BuzzerC_OutBuzzerAllPara_OfTemp1__SupportStyle__01_IsY) == false) {
            voBritetoPara_Ref.VisibleIsY = false;
            }
        }

        public void InitLanguage_SetShow_pnlUserParaOther(string tmpfBritetoName)
        {
            // Registers label-and-combo rows for the "other" panel, each row using the combo's
            // height. The UTF-8 row is added only for its model list. The paper-mode and EPS rows
            // are always added but carry visibility flags.
            Obj_Ult_BritetoPara voBritetoPara_Ref = null;
            //
            M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Clear();
            //
            voBritetoPara_Ref = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(voBritetoPara_Ref);
            voBritetoPara_Ref.VisibleIsY = true;
            voBritetoPara_Ref.TheTitle = "";
            // The row height is taken from the combo rather than the label, since the combo is the
            // taller control in the pair.
            voBritetoPara_Ref.TheHeight = this.comboBox1.Height;
            voBritetoPara_Ref.LtCtl_Clear();
            voBritetoPara_Ref.LtCtl_Add(this.label1);
            voBritetoPara_Ref.LtCtl_Add(this.comboBox1);
            //
            voBritetoPara_Ref = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(voBritetoPara_Ref);
            voBritetoPara_Ref.VisibleIsY = true;
            voBritetoPara_Ref.TheTitle = "";
            voBritetoPara_Ref.TheHeight = this.cmbPaperWidth.Height;
            voBritetoPara_Ref.LtCtl_Clear();
            voBritetoPara_Ref.LtCtl_Add(this.label13);
            voBritetoPara_Ref.LtCtl_Add(this.cmbPaperWidth);
            //
            voBritetoPara_Ref = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(voBritetoPara_Ref);
            voBritetoPara_Ref.VisibleIsY = true;
            voBritetoPara_Ref.TheTitle = "";
            voBritetoPara_Ref.TheHeight = this.comboBox7.Height;
            voBritetoPara_Ref.LtCtl_Clear();
            voBritetoPara_Ref.LtCtl_Add(this.label14);
            voBritetoPara_Ref.LtCtl_Add(this.comboBox7);

            //
            voBritetoPara_Ref = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(voBritetoPara_Ref);
            voBritetoPara_Ref.VisibleIsY = true;
            voBritetoPara_Ref.TheTitle = "";
            voBritetoPara_Ref.TheHeight = comboBox9.Height;
            voBritetoPara_Ref.LtCtl_Clear();
            voBritetoPara_Ref.LtCtl_Add(this.label16);
            voBritetoPara_Ref.LtCtl_Add(this.comboBox9);

            //
            voBritetoPara_Ref = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(voBritetoPara_Ref);
            voBritetoPara_Ref.VisibleIsY = true;
            voBritetoPara_Ref.TheTitle = "";
            voBritetoPara_Ref.TheHeight = comboBox10.Height;
            voBritetoPara_Ref.LtCtl_Clear();
            voBritetoPara_Ref.LtCtl_Add(this.label17);
            voBritetoPara_Ref.LtCtl_Add(this.comboBox10);



            //UTF-8模式
            if (GlobalConst.FormConfigurationPrinting_TP80BE.Contains("," + printer.ModelName + ","))
            {               
                // Only listed models get this row. Others never register it, so its controls are
                // hidden directly instead of through the manager.
                voBritetoPara_Ref = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(voBritetoPara_Ref);
                voBritetoPara_Ref.VisibleIsY = true;
                voBritetoPara_Ref.TheTitle = "";
                voBritetoPara_Ref.TheHeight = comboBox4.Height;
                voBritetoPara_Ref.LtCtl_Clear();
                voBritetoPara_Ref.LtCtl_Add(this.label4);
                voBritetoPara_Ref.LtCtl_Add(this.comboBox4);
            }
            else
            {
                this.label4.Visible = false;
                this.comboBox4.Visible = false;
            }

            voBritetoPara_Ref = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(voBritetoPara_Ref);
            voBritetoPara_Ref.VisibleIsY = true;
            voBritetoPara_Ref.TheTitle = "";
            voBritetoPara_Ref.TheHeight = this.cmbPaperMode.Height;
            voBritetoPara_Ref.LtCtl_Clear();
            voBritetoPara_Ref.LtCtl_Add(this.lblPaperMode);
            voBritetoPara_Ref.LtCtl_Add(this.cmbPaperMode);
            // One permission drives both paper-mode visibility and whether btnGet_Click and
            // btnOK_Click touch paper mode at all.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_PaperMode_GetAndSetIsY)
            {
                M_ToGet_PaperMode = true;
                M_ToSet_PaperMode = true;
                voBritetoPara_Ref.VisibleIsY = true;
            }
            else
            {
                M_ToGet_PaperMode = false;
                M_ToSet_PaperMode = false;
                voBritetoPara_Ref.VisibleIsY = false;
            }
            lblPaperMode.Text = GlobalLangVar.SLang_Pos_00010069_11;
            // The dictionary is filled first and then copied into the combo. Later reads look
            // captions up in the same dictionary, so both must come from this one fill.
            GlobalCmnDalnerixVar.CurrBriteto.GetPaperModeInfo(ref M_DictPaperMode);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictPaperMode, cmbPaperMode);
            if (M_ToSet_PaperMode)
            {
                cmbPaperMode.Enabled = true;
            }
            else
            {
                cmbPaperMode.Enabled = false;
                // With paper mode not settable, the combo is disabled and its selection cleared,
                // so no stale value is shown.
                cmbPaperMode.SelectedIndex = -1;
            }

            //启用POS EPS指令
            voBritetoPara_Ref = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(voBritetoPara_Ref);
            voBritetoPara_Ref.VisibleIsY = true;
            voBritetoPara_Ref.TheTitle = "";
            voBritetoPara_Ref.TheHeight = this.cbxSetEps.Height;
            voBritetoPara_Ref.LtCtl_Clear();
            voBritetoPara_Ref.LtCtl_Add(this.lblSetEps);
            voBritetoPara_Ref.LtCtl_Add(this.cbxSetEps);
            // The EPS row is shown only for models in the Param_HaveSetEps list. The same list
            // gates the EPS read and write.
            if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.Param_HaveSetEps))
            {
                voBritetoPara_Ref.VisibleIsY = true;
            }
            else
            {
                voBritetoPara_Ref.VisibleIsY = false;
            }
        }

        /// <summary>
        /// Applies language strings, permission-based AD state, combo contents and buzzer group
        /// layout. Group titles are moved onto their tab pages and then cleared, so each caption
        /// appears once. The BuzzerB and BuzzerC groups are placed onto the buzzer panel and
        /// aligned with the base groups' columns.
        /// </summary>
        public void InitLanguage(string tmpfBritetoName)
        {
            //BRITETO ComBon BaudRate
            String sTmpCtlTip = "";
            // Pixel gap placed between the BuzzerC out-buzzer tip labels further down.
            Int32 iGap = 3;
            //*****
            this.Text = GlobalDalnerixVar.TrimPreLangStrFromTitle1(this.Text);
            //*****
            //*****
            tabpUserParaB.Text = GlobalLangVar.SLang_All_00210091_11;
            //*****
            grpLangAndCharConfig.Text = GlobalLangVar.SLang_All_00210293_11;
            //
            lblCodepage.Text = GlobalLangVar.SLang_All_00210218_11 + GlobalLangVar.SLang_All_00010002_11;
            //
            this.txtSupport_AdValue.BorderStyle = BorderStyle.None;
            txtSupport_AdThreshold.BorderStyle = BorderStyle.None;

            txtlbl_AdValue.Text = GlobalLangVar.SLang_All_00210131_12 + GlobalLangVar.SLang_All_00010002_11;
            // In both branches txtAdValue is made non-editable, because the AD value is only read.
            // The branches differ in the support caption, and the unsupported branch also clears
            // any old value.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0141000001__AdValue_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0141000001__AdValue_SupportStyle__01_IsY) {
            this.txtSupport_AdValue.Text = GlobalLangVar.SLang_All_00010025_11;
                GlobalCmnVar.SetEditEnabledToN(txtAdValue);
                // For one OemCompany value the support caption is replaced with a different
                // language string, whichever branch ran.
                if (Standard.company == OemCompany.Dalveto)
                {
                    txtSupport_AdValue.Text = GlobalLangVar.SLang_All_00210131_14;
                }
            } else {
                this.txtSupport_AdValue.Text = GlobalLangVar.SLang_All_00010023_11;
                GlobalCmnVar.SetEditEnabledToN(txtAdValue);
                txtAdValue.Text = "";
                if (Standard.company == OemCompany.Dalveto)
                {
                    txtSupport_AdValue.Text = GlobalLangVar.SLang_All_00210131_14;
                }
            }
            txtlbl_AdThreshold.Text = GlobalLangVar.SLang_All_00210131_11 + GlobalLangVar.SLang_All_00010002_11;
            // A supported threshold makes the box editable and enables both AD buttons.
            // Unsupported models lose both unless they are in one of the three raw-command AD
            // groups, which keep the state Init1 gave them.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY) {
            this.txtSupport_AdThreshold.Text = GlobalLangVar.SLang_All_00010024_11;
                GlobalCmnVar.SetEditEnabledToY(txtAdThreshold);
                btnGetAdA.Enabled = true;
                btnSetAdA.Enabled = true;
                if (Standard.company == OemCompany.Dalveto)
                {
                    txtSupport_AdThreshold.Text = GlobalLangVar.SLang_All_00210131_15;
                }
            } else {
                // The empty branch is intentional in effect: it keeps the raw-command AD models
                // enabled even without the threshold permission.
                if ((GlobalConst.FormConfigurationPrinting_AD_POS80K.Contains("," + printer.ModelName + ","))||(GlobalConst.FormConfigurationPrinting_AD_TP80BL.Contains("," + printer.ModelName + ","))|| (GlobalConst.FormConfigurationPrinting_AD_TP806L.Contains("," + printer.ModelName + ",")))
                {
                    
                }
                else
                {
                    this.txtSupport_AdThreshold.Text = GlobalLangVar.SLang_All_00010023_11;
                    GlobalCmnVar.SetEditEnabledToN(txtAdThreshold);
                    txtAdThreshold.Text = "";
                    btnGetAdA.Enabled = false;
                    btnSetAdA.Enabled = false;
                    if (Standard.company == OemCompany.Dalveto)
                    {
                        txtSupport_AdThreshold.Text = GlobalLangVar.SLang_All_00210131_15;

                    }
                }
                
            }
            btnGetAdA.Text = GlobalLangVar.SLang_All_00210102_17;
            btnSetAdA.Text = GlobalLangVar.SLang_All_00210102_18;

            //
            comboBox12.Items.Clear();
            // The blank first item shifts every encoding by one. Device encoding 0 shows as index
            // 1, and btnOK_Click subtracts 1 before sending.
            comboBox12.Items.Add("");
            comboBox12.Items.Add(GlobalLangVar.SLang_All_00210092_15);
            comboBox12.Items.Add(GlobalLangVar.SLang_All_00210092_16);

            //
            //****
            //***
            btnGet.Text = GlobalLangVar.SLang_All_00210102_11;
            btnGet.Visible = true;
            btnSet.Text = GlobalLangVar.SLang_All_00210102_16;
            btnRemark.Text = GlobalLangVar.SLang_Pos_00010035_11;
            btnRemark.Visible = false;
            // The remark button is shown only in debug mode.
            if (GlobalUtilityVar.GIsDebug)
            {
                btnRemark.Visible = true;
            }


            //BRITETO ComBon BaudRate
            if (GlobalCmnVar.ContainsBritetoName(this.printer.ModelName, GlobalConst.FTN_ComBaudRate_ValueDoStyle__02))
            {
                // For this model list the baud-rate choices come from CurrBriteto's dictionary
                // instead of the resource items. btnGet_Click still selects the rate by setting
                // the combo's Text to the number.
                cmbBaudRate.Items.Clear();
                Dictionary<string, string> dictRef = new Dictionary<string, string>();
                GlobalCmnDalnerixVar.CurrBriteto.GetComBaudRateInfo(ref dictRef);
                GlobalCmnDalnerixVar.SetComboBoxItemsByDict(dictRef, cmbBaudRate);
            }

            //*****
            sTmpCtlTip = GlobalLangVar.SLang_All_00210191_54;
            // The group caption is built by putting one language string into the {0} slot of a
            // template.
            sTmpCtlTip = GlobalCmnVar.StringFullReplace(sTmpCtlTip, "{0}", GlobalLangVar.SLang_All_00210191_14);
            groupBox5.Text = sTmpCtlTip;
            // The caption moves from the group box to the tab page, and the group title is cleared
            // so the text is not shown twice.
            tabpUserParaA.Text = groupBox5.Text;
            groupBox5.Text = "";
            //*****
            tabpUserParaLangAndCharConfig.Text = grpLangAndCharConfig.Text;
            grpLangAndCharConfig.Text = "";
            //*****
            tabpUserParaOther.Text = groupBox6.Text;
            // The "other" tab takes its title from the resource caption of groupBox6, which is
            // then blanked.
            groupBox6.Text = "";
            //*****
            tabpUserParaCutter.Text = GlobalLangVar.SLang_All_00210305_11;
            tabpUserParaBuzzer.Text = GlobalLangVar.SLang_All_00210304_11;
            this.lblBuzzerState.Text = GlobalLangVar.SLang_All_00210309_11;
            this.lblBuzzerSoundVolume.Text = GlobalLangVar.SLang_All_00210310_11 + GlobalLangVar.SLang_All_00010002_11;
            // The four volume captions are rebuilt from language strings. Their order must match
            // device values 1–4, since btnGet_Click subtracts 1 and btnOK_Click adds 1.
            this.cmbBuzzerSoundVolume.Items.Clear();
            this.cmbBuzzerSoundVolume.Items.Add(GlobalLangVar.SLang_All_00210311_11);
            this.cmbBuzzerSoundVolume.Items.Add(GlobalLangVar.SLang_All_00210311_12);
            this.cmbBuzzerSoundVolume.Items.Add(GlobalLangVar.SLang_All_00210311_13);
            this.cmbBuzzerSoundVolume.Items.Add(GlobalLangVar.SLang_All_00210311_14);
            //
            sTmpCtlTip = GlobalLangVar.SLang_Pos_00010011_11;
            // The "(1)", "(2)" and "(3)" suffixes mark which buzzer group family a box belongs to,
            // and they are added only when IsDbgF1OfRealIsY reports true.
            if (GlobalUtilityVar.IsDbgF1OfRealIsY()) {
                sTmpCtlTip = sTmpCtlTip + "(1)";
            }
            this.grpBuzzerInBuzzerState.Text = sTmpCtlTip;
            this.lblBuzzerInBuzzerState.Text = GlobalLangVar.SLang_All_00210306_11;
            this.chkBuzzerInBuzzerState.Text = "";
            this.lblBuzzerInBuzzerBeepTimes.Text = GlobalLangVar.SLang_All_00210308_11;
            this.lblBuzzerInBuzzerBeepingTime.Text = GlobalLangVar.SLang_All_00210312_11;
            this.lblBuzzerInBuzzerTimeForStopBeeping.Text = GlobalLangVar.SLang_All_00210313_11;
            //
            sTmpCtlTip = GlobalLangVar.SLang_All_00210307_11;
            if (GlobalUtilityVar.IsDbgF1OfRealIsY()) {
                sTmpCtlTip = sTmpCtlTip + "(1)";
            }
            this.grpBuzzerOutBuzzer.Text = sTmpCtlTip;
            this.lblBuzzerOutBuzzerState.Text = GlobalLangVar.SLang_All_00210306_11;
            this.chkBuzzerOutBuzzerState.Text = "";
            this.lblBuzzerOutBuzzerBeepTimes.Text = GlobalLangVar.SLang_All_00210308_11;
            //
            //



            sTmpCtlTip = "";
            if (GlobalUtilityVar.IsDbgF1OfRealIsY()) {
                sTmpCtlTip = sTmpCtlTip + "(2)";
            }
            // The BuzzerB group has no title outside that debug mode, only the optional suffix.
            this.BuzzerB_groupBox9.Text = sTmpCtlTip;
            this.BuzzerB_lblBuzzerBuzzerState.Text = GlobalLangVar.SLang_All_00210306_11;
            this.BuzzerB_chkBuzzerBuzzerState_checkBox2.Text = "";
            this.BuzzerB_lblBuzzerType.Text = GlobalLangVar.SLang_Pos_00010010_11;
            // The type combo is filled from the same dictionary that btnGet_Click and btnOK_Click
            // use to convert between device values and captions.
            GlobalCmnDalnerixVar.CurrBriteto.GetBuzzerTypeInfo(ref M_DictBuzzerType);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictBuzzerType, this.BuzzerB_cmbBuzzerType);
            this.BuzzerB_lblBuzzerBuzzerBeepingTime_label23.Text = GlobalLangVar.SLang_All_00210312_11;
            this.BuzzerB_txtBeepingTime.MaxLength = 5;
            // The tip shows the allowed range. With the current fields the text inserted is
            // "1-26000".
            this.BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25.Text = string.Format(GlobalLangVar.SLang_Pos_00010014_11, BeepingTimeMin.ToString()+"-"+ BeepingTimeMax.ToString());
            //
            this.BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20.Visible = false;


            //
            sTmpCtlTip = GlobalLangVar.SLang_All_00210307_11;
            if (GlobalUtilityVar.IsDbgF1OfRealIsY()) {
                sTmpCtlTip = sTmpCtlTip + "(3)";
            }
            this.BuzzerC_grpBuzzerOutBuzzer.Text = sTmpCtlTip;
            this.BuzzerC_lblBuzzerOutBuzzerState.Text = GlobalLangVar.SLang_All_00210306_11;
            this.BuzzerC_lblBuzzerOutBuzzerType.Text = GlobalLangVar.SLang_Pos_00010010_11;
            GlobalCmnDalnerixVar.CurrBriteto.GetBuzzerC_BuzzerOutBuzzerTypeInfo(ref M_Dict_BuzzerC_BuzzerOutBuzzerType);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_Dict_BuzzerC_BuzzerOutBuzzerType, this.BuzzerC_cmbBuzzerOutBuzzerType);
            this.BuzzerC_lblBuzzerOutBuzzerBeepingTime.Text = GlobalLangVar.SLang_All_00210312_11;
            this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.MaxLength = 5;
            this.BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime.Text = string.Format(GlobalLangVar.SLang_Pos_00010014_11, BuzzerC_BuzzerOutBuzzerBeepingTimeMin.ToString() + "-" + BuzzerC_BuzzerOutBuzzerBeepingTimeMax.ToString());
            //
            this.BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime.Visible = false;



            //
            sTmpCtlTip = GlobalLangVar.SLang_Pos_00010011_11;
            if (GlobalUtilityVar.IsDbgF1OfRealIsY()) {
                sTmpCtlTip = sTmpCtlTip + "(3)";
            }
            this.BuzzerC_grpBuzzerInBuzzerState.Text = sTmpCtlTip;
            this.BuzzerC_lblBuzzerInBuzzerState.Text = GlobalLangVar.SLang_All_00210306_11;
            this.BuzzerC_chkBuzzerInBuzzerState.Text = "";
            this.BuzzerC_lblBuzzerInBuzzerBeepTimes.Text = GlobalLangVar.SLang_All_00210308_11;
            this.BuzzerC_lblBuzzerInBuzzerBeepingTime.Text = GlobalLangVar.SLang_All_00210312_11;
            this.BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping.Text = GlobalLangVar.SLang_All_00210313_11;
            //
            BuzzerB_groupBox9.Parent = this.grpBuzzerInBuzzerState.Parent;
            // BuzzerB is moved onto the same parent as the inner-buzzer group and given its left
            // edge and width. Its inputs are lined up with the inner group's input column so the
            // stacked groups share one layout.
            BuzzerB_groupBox9.Left = grpBuzzerInBuzzerState.Left;
            BuzzerB_groupBox9.Width = grpBuzzerInBuzzerState.Width;
            BuzzerB_chkBuzzerBuzzerState_checkBox2.Left = chkBuzzerInBuzzerState.Left;
            BuzzerB_cmbBuzzerType.Left = BuzzerB_chkBuzzerBuzzerState_checkBox2.Left;
            BuzzerB_cmbBuzzerType.Width = txtBuzzerInBuzzerBeepingTime.Width;
            BuzzerB_txtBeepingTime.Left = BuzzerB_chkBuzzerBuzzerState_checkBox2.Left;
            BuzzerB_txtBeepingTime.Width = BuzzerB_cmbBuzzerType.Width;
            BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25.Left = lblTip1_BuzzerInBuzzerBeepingTime.Left;
            BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20.Left = lblTip2_BuzzerInBuzzerBeepingTime.Left;

            //
            BuzzerC_grpBuzzerOutBuzzer.Parent = this.grpBuzzerOutBuzzer.Parent;
            // The BuzzerC out group copies the base out group's parent, left edge and width. Its
            // controls reuse the base group's label and input columns.
            BuzzerC_grpBuzzerOutBuzzer.Left = grpBuzzerOutBuzzer.Left;
            BuzzerC_grpBuzzerOutBuzzer.Width = grpBuzzerOutBuzzer.Width;
            BuzzerC_lblBuzzerOutBuzzerState.Left = lblBuzzerOutBuzzerState.Left;
            BuzzerC_chkBuzzerOutBuzzerState.Left = chkBuzzerOutBuzzerState.Left;
            BuzzerC_lblBuzzerOutBuzzerType.Left = lblBuzzerOutBuzzerState.Left;
            BuzzerC_cmbBuzzerOutBuzzerType.Left = txtBuzzerOutBuzzerBeepTimes.Left;
            BuzzerC_cmbBuzzerOutBuzzerType.Width = txtBuzzerOutBuzzerBeepTimes.Width;
            BuzzerC_lblBuzzerOutBuzzerBeepingTime.Left = lblBuzzerOutBuzzerBeepTimes.Left;
            BuzzerC_txtBuzzerOutBuzzerBeepingTime.Left = txtBuzzerOutBuzzerBeepTimes.Left;
            BuzzerC_txtBuzzerOutBuzzerBeepingTime.Width = txtBuzzerOutBuzzerBeepTimes.Width;
            BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime.Left = lblTip_BuzzerOutBuzzerBeepTimes.Left;
            // Tip 2 sits just right of tip 1. For example, a tip label at Left 200 with Width 90
            // puts tip 2 at 200 + 90 + 3 = 293.
            BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime.Left = lblTip_BuzzerOutBuzzerBeepTimes.Left + lblTip_BuzzerOutBuzzerBeepTimes.Width + iGap;

            //
            BuzzerC_grpBuzzerInBuzzerState.Parent = this.grpBuzzerInBuzzerState.Parent;


        }

        /// <summary>
        /// Sizes the tab control and form to the tallest content. The communication panel's height
        /// is compared with the bottom edges that the buzzer and other managers return. The buttons
        /// are placed under the tabs, and the client size is set around them and the status strip.
        /// </summary>
        private void SetShow_FormWidthOrOther_ParaSetDynamicA()
        {
            Int32 iHeight = 0;
            Int32 iWidth = 0; //窗体宽度
            Int32 iMargin = 6;
            Int32 iMaxHeight = 0;
            Int32 iOtherHeight = 0, iParaAHeight = 0, iBuzzerHeight = 0, iBuzzerBottom = 0, iOtherBottom = 0;

            Boolean bl_tabpUserParaA_Visible = true;
            Boolean bl_tabpUserParaB_Visible = true;

            //***
            if (GlobalUtilityVar.GIsDebug == false)
            {
                // Each manager receives its group's top as a start position and returns a bottom
                // edge through the ref argument. Those edges become the buzzer and other heights
                // below.
                M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_DoCtlVisible(grpBuzzer.Top, ref iBuzzerBottom);
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_DoCtlVisible(groupBox6.Top, ref iOtherBottom);
            }
            if (GlobalUtilityVar.GIsDebug == false)
            {
                iHeight = pnlUserParaA.Height;
                //
                iBuzzerHeight = iBuzzerBottom;
                iOtherHeight = iOtherBottom;
                iParaAHeight = iHeight;
                iMaxHeight = iParaAHeight;
                // Both visibility locals start as true and nothing in this method changes them, so
                // all three heights take part. For example, 200, 350 and 300 give 350.
                if ((bl_tabpUserParaA_Visible == true) && (iBuzzerHeight > iMaxHeight))
                {
                    iMaxHeight = iBuzzerHeight;
                }
                if ((bl_tabpUserParaB_Visible == true) && (iOtherHeight > iMaxHeight))
                {
                    iMaxHeight = iOtherHeight;
                }
                // Only the buzzer panel is stretched to the common height. The tab control is
                // sized next to hold it.
                pnlUserParaBuzzer.Height = iMaxHeight;
                //***
                tabcA.Height = GlobalConstVar.C_Pagec_TabTitleHeight + iMaxHeight;
                // The buttons sit iMargin (6) pixels below the tab control and share one row.
                btnSet.Top = tabcA.Top + tabcA.Height + iMargin;
                btnGet.Top = btnSet.Top;
                //***
                iWidth = tabcA.Left * 2 + tabcA.Width;
                // For example, a tab control at Left 8 with Width 500 gives a client width of 516,
                // matching margins on both sides. The height runs to the button bottom plus the
                // margin and the status strip.
                iHeight = btnSet.Top + btnSet.Height + iMargin + statusStripA.Height;
                ClientSize = new Size(iWidth, iHeight);
            }
        }

        /// <summary>
        /// Rebuilds the USB interface list before reading, then performs the initial read. Listed
        /// models get a single fixed USB entry and have data length, stop bits and parity locked.
        /// btnOK_Click skips writing those for the same list.
        /// </summary>
        private void FormSetting_TP80BE_Load(object sender, EventArgs e)
        {
            this.label17.Text = GlobalLangVar.SLang_All_00210220_11;
            this.comboBox10.Items.Clear();
            this.comboBox10.Items.Add(GlobalLangVar.SLang_All_00210221_11);
            this.comboBox10.Items.Add(GlobalLangVar.SLang_All_00210221_12);
            // The caption rows are cleared and refilled in both branches. The language captions
            // added just above are therefore always replaced here.
            if (GlobalConst.FTN_USBSet_Type1.Contains("," + printer.ModelName + ",")) {
                this.comboBox10.Enabled = false;
                this.comboBox10.Items.Clear();
                this.comboBox10.Items.Add(GlobalCmnVar.GetLangStr("USBSet_USB"));
                this.cmbDataLength.Enabled = false;
                this.comboBox6.Enabled = false;
                this.cmbParitySelecttion.Enabled = false;
            } else {
                this.comboBox10.Enabled = true;
                this.comboBox10.Items.Clear();
                this.comboBox10.Items.Add(GlobalCmnVar.GetLangStr("USBSet_USB"));
                this.comboBox10.Items.Add(GlobalCmnVar.GetLangStr("USBSet_VirtualCom"));
                this.cmbDataLength.Enabled = true;
                this.comboBox6.Enabled = true;
                this.cmbParitySelecttion.Enabled = true;
            }
            // cmbHandshaking must hold its captions before btnGet_Click assigns a SelectedIndex to
            // it.
            GlobalDalnerixVar.SetComboBoxItems(this.cmbHandshaking, GlobalDalnerixVar.Handshaking_Captions);
            // Reuses the Get button handler for the first read. It ignores its arguments, so null
            // is fine here.
            btnGet_Click(this.btnGet, null);
        }

        /// <summary>
        /// Returns false only when the converted model name falls in the "no communication
        /// parameters" list. InitLanguage_SetShow_Com then removes the tab.
        /// </summary>
        public bool Get_tabpUserParaComm_Visible()
        {
            bool bVisible = true;
            if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FTN_Com_AllPara_OfTemp1__SupportStyle__02_IsN)) {
                bVisible = false;
            }
            return bVisible;
        }

        /// <summary>
        /// Reads the AD value and threshold, each gated by its permission, and fills the two boxes.
        /// It returns true if nothing threw, and otherwise returns false with an error text in
        /// tmpfTip. It opens the port only when asked and when the port was closed, and it closes
        /// only a port it opened.
        /// </summary>
        private bool Action_DoGet_AdA(bool tmpfToOpenPortIsY, ref String tmpfTip)
        {
            bool bRef = false;
            tmpfTip = "";
            bool bIsOpenedBefore = this.printer.IsPortOpen;
            try
            {
                // The button handlers pass false because they have already opened the port
                // themselves.
                if ((tmpfToOpenPortIsY == true) && (bIsOpenedBefore == false))
                {
                    this.printer.OpenPort();
                }
                Int32 iAdThreshold = 0;
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0141000001__AdValue_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0141000001__AdValue_SupportStyle__01_IsY) {
                    try {
                        // A 2000 ms wait before reading is set only for this one read. The finally
                        // block puts the flag and the default wait back even if GetVal throws.
                        P_GDS.WaitTime_OfTemp_OfBeforeRead_UseIsY = true;
                        P_GDS.WaitTime_OfTemp_OfBeforeRead_Value = 2000;
                        txtAdValue.Text = P_GDS.GetVal(PrinterGDS.PARA_AdValue);
                    } finally {
                        P_GDS.WaitTime_OfTemp_OfBeforeRead_UseIsY = false;
                        P_GDS.WaitTime_OfTemp_OfBeforeRead_Value = P_GDS.WaitTime_OfTemp_OfBeforeRead_DefValue;
                    }
                }
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY) {
                    // The threshold is read through cmdKey with the form's area byte, so it can
                    // differ from the raw-command reading shown earlier.
                    cmdKey.GetVal(M_ParaArea, Command_Key.PARA_AdThreshold, ref iAdThreshold);
            txtAdThreshold.Text = iAdThreshold.ToString();
                }
                //
                bRef = true;
            }
            catch (System.Exception ex)
            {
                // The exception message is prefixed with a language string. The caller decides
                // whether to show it.
                tmpfTip = GlobalLangVar.SLang_All_00210099_54 + " " + ex.Message;
            }
            finally
            {
                // The IsPortOpen check avoids closing a port that an exception already left
                // closed.
                if ((tmpfToOpenPortIsY == true) && (bIsOpenedBefore == false) && (this.printer.IsPortOpen))
                {
                    this.printer.ClosePort();
                }
            }
            return bRef;
        }

        /// <summary>
        /// Writes the AD threshold through cmdKey when the permission allows it and the text passes
        /// CheckTheData_AdThreshold. A failed check only sets the tip and sends nothing. The
        /// readback runs only when the caller asks for it, and its result and state come back
        /// through the ref arguments.
        /// </summary>
        private void Action_SetAdThreshold(ref String tmpfTipStr, Boolean tmpfIsDevReadSetKeyRes, ref Boolean tmpfDevReadSetKeyRes, Boolean tmpfIsToRaiseExp, ref Int32 tmpfSKRState)
        {
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY) {
                if (CheckTheData_AdThreshold(ref tmpfTipStr) == true) {
                    // Int32.Parse is reached only after CheckTheData_AdThreshold has parsed the
                    // same text, so no format exception is expected here.
                    cmdKey.SetVal(M_ParaArea, Command_Key.PARA_AdThreshold, System.Int32.Parse(this.txtAdThreshold.Text));
                    // The tmpfIsToRaiseExp flag is passed straight through to DevReadSetKeyRes.
                    if (tmpfIsDevReadSetKeyRes == true) {
                        tmpfDevReadSetKeyRes = cmdKey.DevReadSetKeyRes(Command_Key.PARA_AdThreshold, tmpfIsToRaiseExp, ref tmpfSKRState);
                    }
                }
            }
        }

        /// <summary>
        /// The area for paper mode comes from GlobalDalnerixVar.Area rather than from M_ParaArea.
        /// </summary>
        private int Action_GetArea()
        {
            return GlobalDalnerixVar.Area;
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            Int32 iFound = 0;
            Int32 iAdThreshold = 0;
            String sMsg = "";

            //
            Boolean ad_ok = false;
            String ad_tip = "";
            //
            this.btnSet.Enabled = false;
            // The Set button stays disabled until the AD step near the end of this read succeeds.
            // A read that throws earlier therefore leaves saving blocked.
            SetTip1("");
            //*****
            Int32 iArea = 0;
            Int32 iDictFound = 0;
            String sValueRef = "";
            String sTmpGetVal = "";
            //*****
            iArea = this.Action_GetArea();
            // Records whether the port was open before this read, so the finally block closes only
            // a port opened here.
            Boolean bl_IsOpenedBeforeMe = this.printer.IsPortOpen;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                //***
                if (bl_IsOpenedBeforeMe == false)
                {
                    this.printer.OpenPort();
                }
                //
                Int32 iValue = 0;
                Int16 shValue = 0;
                Byte bValue = 0;
                // Each buzzer family reads four bytes. Several families read the same key,
                // PARA_cut_buzzer_enable, and interpret its bytes differently.
                Byte[] inBuzzerBytes = new Byte[4];
                Byte[] buzzerCInBuzzerBytes = new Byte[4];
                Byte[] buzzerBBytes = new Byte[4];
                Byte[] buzzerCOutBuzzerBytes = new Byte[4];
                Byte[] outBuzzerBytes = new Byte[4];
                //
                cmdKey.GetVal(M_ParaArea, Command_Key.PARA_arabic_print_mode, ref bValue);
                // The device byte is used directly as the list index, so the resource items must
                // follow the device's numbering. An index past the item count throws
                // ArgumentOutOfRangeException, and the outer catch then ends the whole read.
                this.comboBox2.SelectedIndex = bValue;
                cmdKey.GetVal(M_ParaArea, Command_Key.PARA_vietnamese, ref bValue);
                this.comboBox11.SelectedIndex = bValue;
                cmdKey.GetVal(M_ParaArea, Command_Key.PARA_print_density, ref bValue);
                // Density is selected by Text, so the combo shows the value only if a caption
                // equals the number.
                this.comboBox1.Text = bValue.ToString();
                cmdKey.GetVal(M_ParaArea, Command_Key.PARA_chinese_mode, ref bValue);
                // Encoding is read only in mode 1, which selects item 0 of comboBox3. Encoding
                // byte 0 then selects comboBox12 item 1, because of the blank first item.
                if (bValue == 1) {
                    cmdKey.GetVal(M_ParaArea, Command_Key.PARA_select_encode, ref bValue);
                    this.comboBox3.SelectedIndex = 0;
                    this.comboBox12.SelectedIndex = bValue + 1;
                }
                else
                {
                    this.comboBox3.SelectedIndex = 1;
                }

                // Picks the first caption that contains the device's width as text. For example, a
                // width of 72 selects the first caption containing "72".
                cmdKey.GetVal(M_ParaArea, Command_Key.PARA_print_width, ref shValue);
                Int32 iIndex = 0;
                for (iIndex = 0; iIndex < cmbPaperWidth.Items.Count; iIndex++) {
                    if (cmbPaperWidth.Items[iIndex].ToString().Contains(shValue.ToString())) {
                        break;
                    }
                }
                // If the loop found no match, iIndex equals the item count and the current
                // selection is left as it is.
                if (iIndex != cmbPaperWidth.Items.Count) {
                    cmbPaperWidth.SelectedIndex = iIndex;
                }

                if (M_ToGet_PaperMode)
                {
                    // Paper mode uses the area from Action_GetArea instead of M_ParaArea.
                    cmdKey.GetVal((Byte)iArea, Command_Key.PARA_paper_mode, ref bValue);
            sValueRef = bValue.ToString();
                    sTmpGetVal = GlobalCmnDalnerixVar.DictValue2Caption(sValueRef, M_DictPaperMode, ref iDictFound);
                    // The combo is touched only when the device value is a key of the paper-mode
                    // dictionary.
                    if (iDictFound == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbPaperMode, sTmpGetVal);
                    }
                }


                //BRITETO ComBon BaudRate
                if (M_ToGet_ComBaudRate)
                {
                    // The baud rate is shown by setting Text to the number, which selects a
                    // caption equal to it.
                    cmdKey.GetVal(M_ParaArea, Command_Key.PARA_uart_baudrate, ref iValue);
                    this.cmbBaudRate.Text = iValue.ToString();
                }

                //BRITETO ComBon DataBit
                if (M_ToGet_ComDataBit)
                {
                    cmdKey.GetVal(M_ParaArea, Command_Key.PARA_uart_databits, ref bValue);
                    this.cmbDataLength.Text = bValue.ToString();
                }

                //BRITETO ComBon StopBit
                if (M_ToGet_ComStopBit)
                {
                    cmdKey.GetVal(M_ParaArea, Command_Key.PARA_uart_stopbits, ref bValue);
                    // The stop-bit byte is used as the index into comboBox6.
                    this.comboBox6.SelectedIndex = bValue;
                }

                //BRITETO ComBon ParityCheck
                if (M_ToGet_ComParityCheck)
                {
                    cmdKey.GetVal(M_ParaArea, Command_Key.PARA_uart_parity, ref bValue);
                    this.cmbParitySelecttion.SelectedIndex = bValue;
                }

                //BRITETO ComBon FlowControl
                if (M_ToGet_ComFlowControl)
                {
                    cmdKey.GetVal(M_ParaArea, Command_Key.PARA_uart_flow_mode, ref bValue);
                    // The flow byte is mapped through the parallel Handshaking value and index
                    // tables. The index is applied only when the lookup reports a match.
                    iHandshakingIndex = GlobalDalnerixVar.ItemValue2ItemIndex(bValue.ToString(), GlobalDalnerixVar.Handshaking_Values, GlobalDalnerixVar.Handshaking_ItemIndexs, ref iFound);
                    if (iFound == 1)
                    {
                        this.cmbHandshaking.SelectedIndex = iHandshakingIndex;
                    }
                }


                cmdKey.GetVal(M_ParaArea, Command_Key.PARA_character_code_page, ref bValue);
                // GetCodeTableIndex is called with the device value in its second argument to get
                // the caption. btnOK_Click calls it the other way round, with the caption first.
                this.cmbCodepage.Text = printer.GetCodeTableIndex("", bValue.ToString());

                cmdKey.GetVal(M_ParaArea, Command_Key.PARA_international_character, ref bValue);
                this.cmbInternatCharSet.SelectedIndex = bValue;
                cmdKey.GetVal(M_ParaArea, Command_Key.PARA_cut_enable, ref bValue);
                // Setting Checked raises checkBox1_CheckedChanged, which enables or disables both
                // cut radio groups. Cover and power-on cut are read only when cutting is enabled.
                this.checkBox1.Checked = bValue == 1;
                if (bValue == 1)
                {
                    cmdKey.GetVal(M_ParaArea, Command_Key.PARA_cover_cut, ref bValue);
                    // Cover cut value 1 selects radioButton1; any other value selects
                    // radioButton2.
                    if (bValue == 1)
                    {
                        this.radioButton1.Checked = true;
                    }
                    else
                    {
                        this.radioButton2.Checked = true;
                    }
                    cmdKey.GetVal(M_ParaArea, Command_Key.PARA_poweron_cut, ref bValue);
                    // Power-on cut value 1 selects radioButton4; any other value selects
                    // radioButton3.
                    if (bValue == 1)
                    {
                        this.radioButton4.Checked = true;
                    }
                    else
                    {
                        this.radioButton3.Checked = true;
                    }
                }
                cmdKey.GetVal(M_ParaArea, Command_Key.PARA_auto_line_feed, ref bValue);
                this.comboBox7.SelectedIndex = bValue;
                if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FTN_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__02_IsN)) {
                    //不处理
                } else {
                    // Inner-buzzer layout: byte 0 is the on/off state, and bytes 1, 2 and 3 are
                    // the beep count, beeping time and stop time shown in the three boxes.
                    cmdKey.GetVal(M_ParaArea, Command_Key.PARA_cut_buzzer_enable, ref inBuzzerBytes, (Byte)inBuzzerBytes.Length);
                    this.chkBuzzerInBuzzerState.Checked = (inBuzzerBytes[0] == 1);
                    this.txtBuzzerInBuzzerBeepTimes.Text = inBuzzerBytes[1].ToString();
                    this.txtBuzzerInBuzzerBeepingTime.Text = inBuzzerBytes[2].ToString();
                    this.txtBuzzerInBuzzerTimeForStopBeeping.Text = inBuzzerBytes[3].ToString();
                }

                if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FTN_BuzzerB_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY)) {
            // BuzzerB reads the same key with a different layout: byte 1 is a type value looked up
            // in M_DictBuzzerType, and bytes 2–3 hold the beeping time low byte first. For
            // example, 232 and 3 give 232 + 3 × 256 = 1000.
            cmdKey.GetVal(M_ParaArea, Command_Key.PARA_cut_buzzer_enable, ref buzzerBBytes, (Byte)buzzerBBytes.Length);
                    this.BuzzerB_chkBuzzerBuzzerState_checkBox2.Checked = buzzerBBytes[0] == 1;
                    sValueRef = buzzerBBytes[1].ToString();
            sTmpGetVal = GlobalCmnDalnerixVar.DictValue2Caption(sValueRef, M_DictBuzzerType, ref iDictFound);
                    if (iDictFound == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(this.BuzzerB_cmbBuzzerType, sTmpGetVal);
                    }
                    this.BuzzerB_txtBeepingTime.Text = (buzzerBBytes[2] + buzzerBBytes[3] * 256).ToString();
                }

                if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FTN_BuzzerC_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY)) {
                    // The BuzzerC inner layout shares bytes 1–3 with the base layout. Byte 0 is
                    // interpreted by Act_DevDataToShow_01, which can also check the BuzzerC
                    // out-buzzer box.
                    cmdKey.GetVal(M_ParaArea, Command_Key.PARA_cut_buzzer_enable, ref buzzerCInBuzzerBytes, (Byte)buzzerCInBuzzerBytes.Length);
                    this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Text = buzzerCInBuzzerBytes[1].ToString();
                    this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Text = buzzerCInBuzzerBytes[2].ToString();
                    this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text = buzzerCInBuzzerBytes[3].ToString();
                    //
                    this.Act_DevDataToShow_01(buzzerCInBuzzerBytes);
                }


                if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FTN_Buzzer_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY)) {
                    // Out-buzzer layout: byte 0 is the state and byte 1 the beep count. The other
                    // two bytes are read but not shown.
                    cmdKey.GetVal(M_ParaArea, Command_Key.PARA_BuzzerOutBuzzerState, ref outBuzzerBytes, (Byte)outBuzzerBytes.Length);
                    this.chkBuzzerOutBuzzerState.Checked = (outBuzzerBytes[0] == 1);
                    this.txtBuzzerOutBuzzerBeepTimes.Text = outBuzzerBytes[1].ToString();
                }

                if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FTN_BuzzerC_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY)) {
            // The BuzzerC out layout keeps its beeping time in bytes 2–3, low byte first, like
            // BuzzerB.
            cmdKey.GetVal(M_ParaArea, Command_Key.PARA_BuzzerOutBuzzerState, ref buzzerCOutBuzzerBytes, (Byte)buzzerCOutBuzzerBytes.Length);
                    BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text = (buzzerCOutBuzzerBytes[2] + buzzerCOutBuzzerBytes[3] * 256).ToString();
                }

                cmdKey.GetVal(M_ParaArea, Command_Key.PARA_dpi, ref bValue);
                // Setting the dpi index raises comboBox9_SelectedIndexChanged. For index 1,
                // outside the exempt model list, that replaces the paper width read above with
                // item 3 and disables the combo.
                this.comboBox9.SelectedIndex = bValue;
                try
                {
                    // A failure here only shows a message with its error number, and the read goes
                    // on. Elsewhere in this method an exception stops the whole read.
                    cmdKey.GetVal(M_ParaArea, Command_Key.PARA_usb_interface_select, ref bValue);
                    this.comboBox10.SelectedIndex = bValue;
                }
                catch (System.Exception er)
                {
                    sMsg = GlobalLangVar.SLang_All_00010010_11;
                    sMsg = GlobalCmnVar.StringFullReplace(sMsg, "{0}", GlobalLangVar.SLang_All_00210220_11);
                    GlobalCmnVar.ShowDefMsg(sMsg + GlobalCmnVar.GetErrNoStr("20210207_092000", er.Message));
                }

                if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN)) {
                    //不处理
                } else {
                    // The buzzer switch is read unless the model is in the "no switch" list.
                    cmdKey.GetVal(M_ParaArea, Command_Key.PARA_buzzer_enable, ref bValue);
                    this.chkBuzzerState.Checked = bValue == 1;
                }

                if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN)) {
                    //不处理
                } else {
                    cmdKey.GetVal(M_ParaArea, Command_Key.PARA_buzzer_volum, ref bValue);
                    // The device counts volume from 1 and the list from 0. Device 1 selects item 0
                    // and device 4 selects item 3, while device 0 gives -1, which leaves nothing
                    // selected.
                    this.cmbBuzzerSoundVolume.SelectedIndex = bValue - 1;
                }
                //
                if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.Param_HaveSetEps))
                {
                    // The EPS flag byte is used directly as the cbxSetEps index.
                    cmdKey.GetVal(M_ParaArea, Command_Key.PARA_epson_opos_flag, ref bValue);
                    this.cbxSetEps.SelectedIndex = bValue;
                }

                //
                if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_POS80K)) {
                    // Sends a fixed command and reads a 4-byte reply after a 30 ms pause, which
                    // gives the device time to answer before ReadData. Both support captions are
                    // cleared, since these models do not use the permission text.
                    Byte[] adValueCmd = new Byte[] { 27, 28, 38, 32, 86, 49, 32, 103, 101, 116, 118, 97, 108, 32, 34, 112, 97, 112, 101, 114, 95, 97, 100, 34, 13, 10 };
                    this.printer.WriteData(adValueCmd, adValueCmd.Length);
                    System.Threading.Thread.Sleep(30);
                    Byte[] adValueReply = new Byte[4];
                    this.printer.ReadData(ref adValueReply);
                    // For this group the AD value reply is shown as text decoded with
                    // Encoding.Default, not as a number.
                    txtAdValue.Text = System.Text.Encoding.Default.GetString(adValueReply);
                    txtSupport_AdValue.Text = "";
                    Byte[] adThresholdCmd = new Byte[19] { 27, 28, 38, 32, 86, 49, 32, 103, 101, 116, 107, 101, 121, 13, 10, 1, 229, 0, 4 };
                    this.printer.WriteData(adThresholdCmd, adThresholdCmd.Length);
                    System.Threading.Thread.Sleep(30);
                    Byte[] adThresholdReply = new Byte[4];
                    this.printer.ReadData(ref adThresholdReply);
                    // The threshold reply is decoded with BitConverter.ToInt32 in the host's byte
                    // order, which is little-endian on typical Windows machines. For example, 184,
                    // 11, 0, 0 gives 3000.
                    txtAdThreshold.Text = System.BitConverter.ToInt32(adThresholdReply, 0).ToString();
                    txtSupport_AdThreshold.Text = "";
                }

                if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_TP80BL)) {
                    Byte[] adValueCmd = new Byte[] { 27, 28, 38, 32, 86, 49, 32, 103, 101, 116, 118, 97, 108, 32, 34, 112, 97, 112, 101, 114, 34, 13, 10 };
                    this.printer.WriteData(adValueCmd, adValueCmd.Length);
                    System.Threading.Thread.Sleep(30);
                    Byte[] adValueReply = new Byte[4];
                    this.printer.ReadData(ref adValueReply);
                    // In this group both the value and the threshold replies are 4-byte integers
                    // decoded the same way.
                    txtAdValue.Text = System.BitConverter.ToInt32(adValueReply, 0).ToString();
                    txtSupport_AdValue.Text = "";
                    Byte[] adThresholdCmd = new Byte[19] { 27, 28, 38, 32, 86, 49, 32, 103, 101, 116, 107, 101, 121, 13, 10, 1, 226, 0, 4 };
                    this.printer.WriteData(adThresholdCmd, adThresholdCmd.Length);
                    System.Threading.Thread.Sleep(30);
                    Byte[] adThresholdReply = new Byte[4];
                    this.printer.ReadData(ref adThresholdReply);
                    txtAdThreshold.Text = System.BitConverter.ToInt32(adThresholdReply, 0).ToString();
                    txtSupport_AdThreshold.Text = "";
                }

                if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_TP806L)) {
                    // This group uses short commands and 2-byte replies.
                    Byte[] adValueCmd = new Byte[2] { 18, 35 };
            this.printer.WriteData(adValueCmd, adValueCmd.Length);
            System.Threading.Thread.Sleep(30);
                    Byte[] adValueReply = new Byte[2];
                    this.printer.ReadData(ref adValueReply);
            // The reply is high byte first. For example, 11 and 184 give 11 × 256 + 184 = 3000.
            txtAdValue.Text = (adValueReply[0] * 256 + adValueReply[1]).ToString();
                    txtSupport_AdValue.Text = "";
                    Byte[] adThresholdCmd = new Byte[3] { 29, 73, 75 };
                    this.printer.WriteData(adThresholdCmd, adThresholdCmd.Length);
            System.Threading.Thread.Sleep(30);
                    Byte[] adThresholdReply = new Byte[2];
                    this.printer.ReadData(ref adThresholdReply);
            txtAdThreshold.Text = (adThresholdReply[0] * 256 + adThresholdReply[1]).ToString();
                    txtSupport_AdThreshold.Text = "";
                }
                if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_TP806L)) {
                    // For this same group the AD value just read with the raw command is then
                    // replaced by the P_GDS reading of PARA_AdValueOne.
                    this.txtAdValue.Text = this.P_GDS.GetVal(PrinterGDS.PARA_AdValueOne);
                }
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY) {
                    // With the threshold permission, the cmdKey reading replaces whatever a raw
                    // command put in the box.
                    cmdKey.GetVal(M_ParaArea, Command_Key.PARA_AdThreshold, ref iAdThreshold);
                    //
                    this.txtAdThreshold.Text = iAdThreshold.ToString();
                }
                //
                ad_ok = this.Action_DoGet_AdA(false, ref ad_tip);
                // Action_DoGet_AdA gets false because the port is already open. Only its success
                // re-enables Set, and a failure shows its tip if there is one.
                if (ad_ok == true) {
                    this.btnSet.Enabled = true;
                } else {
                    if (string.IsNullOrEmpty(ad_tip) == false) {
                        GlobalCmnVar.ShowDefMsg(ad_tip);
                    }
                }


                // For the UTF-8 model list, the first reply byte chooses the comboBox4 item: 0x31
                // selects index 0 and 0x30 selects index 1. Any other byte leaves the selection
                // unchanged.
                if (GlobalConst.FormConfigurationPrinting_TP80BE.Contains("," + printer.ModelName + ","))
                {
                    byte[] buffer = new byte[] { 27, 28, 38, 32, 86, 49, 32, 103, 101, 116, 118, 97, 108, 32, 34, 100, 101, 99, 111, 100, 101, 34, 13, 10 };
                    printer.WriteData(buffer, buffer.Length);
                    Thread.Sleep(30);
                    byte[] decodeReply = new byte[2];
                    printer.ReadData(ref decodeReply);
                    if (decodeReply[0] == 0x31)
                    {
                        comboBox4.SelectedIndex = 0;
                    }
                    else if (decodeReply[0] == 0x30)
                    {
                        comboBox4.SelectedIndex = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                // The first exception ends all reads after it, and its message is shown in a box.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // The cursor is restored whether the read ran to the end or stopped on an
                // exception.
                if ((bl_IsOpenedBeforeMe == false) && (this.printer.IsPortOpen))
                {
                    this.printer.ClosePort();
                }
                this.Cursor = Cursors.Arrow;
            }
        }

        public byte[] intToByte(int value)
        { //将int数值转换为占四个字节的byte数组，本方法适用于(低位在前，高位在后)的顺序
            // For example, 3000 (0x0BB8) becomes 184, 11, 0, 0. The raw AD threshold write appends
            // these bytes after its command header.
            byte[] targets = new byte[4];
            targets[0] = (byte)(value & 0xff);
            targets[1] = (byte)((value >> 8) & 0xff);
            targets[2] = (byte)((value >> 16) & 0xff);
            targets[3] = (byte)(value >> 24);
            return targets;
        }
        /// <summary>
        /// Keeps only the low 16 bits, high byte first. For example, 3000 becomes 11, 184, which
        /// the TP806L read rebuilds as 11 × 256 + 184.
        /// </summary>
        private byte[] Int2Byte(int value)
        {
            byte[] bytes = new byte[2];
            bytes[0] = (byte)(value >> 8);
            bytes[1] = (byte)value;
            return bytes;
        }
        /// <summary>
        /// Validates the form and then writes every supported setting with the port open. The raw
        /// AD threshold commands go first for their model groups, then the keyed parameters, each
        /// optionally followed by a readback. After that it saves the parameter zone, reads
        /// leftover data and may reset the printer. The outcome is shown in the status strip and in
        /// a message box.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            String sTip = "";
            Byte[] inBuzzerBytes = new Byte[4];
            Byte[] buzzerCInBuzzerBytes = new Byte[4];
            Byte[] buzzerBBytes = new Byte[4];
            Byte[] outBuzzerBytes = new Byte[4];
            Int16 beepingTime = 0;

            //
            Boolean bl_DevReadSetKeyRes = false;
            Boolean bl_IsToDevReadSetKeyRes = false;
            //*****
            Int32 iSKRState = GlobalConstVar.CSKRState_Fail;
            Boolean bl_ToDevReadDoActiveRes_DoSaveParamZone = false;
            Boolean bl_DevReadDoActiveRes_DoSaveParamZone = false;
            Int32 i_DevReadDoActiveRes_DoSaveParamZone = 0;
            Boolean bJg = false;
            String sValueRef = "";
            Int32 iArea = 0;
            Int32 iDictFound = 0;
            String sTmpCtlTip = "";
            //
            SetTip1("");
            //*****
            if (this.CheckTheData(ref sValueRef) == false)
            {
                // Validation failures show their tip, if any, and return before the port is
                // touched.
                if (string.IsNullOrEmpty(sValueRef) == false)
                {
                    GlobalCmnVar.ShowDefMsg(sValueRef);
                }
                return;
            }
            //*****
            Boolean bl_IsOpenedBeforeMe = this.printer.IsPortOpen;
            try
            {
                // The temporary cursor flag and value are set before SetCursorStart. The finally
                // block calls SetCursorStop and clears the flag.
                GlobalCmnVar.Cursor_OfTemp_OfOld_UseIsY = true;
                GlobalCmnVar.Cursor_OfTemp_OfOld_Value = Cursors.Arrow;
                GlobalCmnVar.SetCursorStart(this);
                if (bl_IsOpenedBeforeMe == false)
                {
                    printer.OpenPort();
                }
            // Model groups with raw AD commands write the threshold first and save the parameter
            // zone right away. A non-numeric threshold stops the whole save here.
            if (GlobalConst.FormConfigurationPrinting_AD_POS80K.Contains("," + printer.ModelName + ","))
            {
                // The pattern accepts only one or more ASCII digits, so signs, spaces and empty
                // text are rejected.
                Regex re = new Regex(@"^\d+$");
                if (re.IsMatch(txtAdThreshold.Text))
                {
                    int adThreshold = Convert.ToInt32(txtAdThreshold.Text);
                    Byte[] adThresholdCmd = new Byte[19] { 27, 28, 38, 32, 86, 49, 32, 115, 101, 116, 107, 101, 121, 13, 10, 1, 229, 0, 4 };

                    // For example, a threshold of 3000 appends 184, 11, 0, 0 to the 19 header
                    // bytes, giving a 23-byte packet.
                    byte[] adThresholdBytes = intToByte(adThreshold);
                    Byte[] packet = new Byte[adThresholdCmd.Length + adThresholdBytes.Length];
                    adThresholdCmd.CopyTo(packet, 0);
                    adThresholdBytes.CopyTo(packet, adThresholdCmd.Length);
                    this.printer.WriteData(packet, packet.Length);
                    // The save is triggered right after the threshold packet, before any keyed
                    // parameter is sent.
                    P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                }
                else
                {
                    // This return is inside the try block. The finally block still closes the port
                    // and restores the cursor, and no summary box is shown because bJg is still
                    // false.
                    MessageBox.Show("请输入正确Ad阈值参数");
                    return;
                }
            }

            if (GlobalConst.FormConfigurationPrinting_AD_TP80BL.Contains("," + printer.ModelName + ","))
            {
                Regex re = new Regex(@"^\d+$");
                if (re.IsMatch(txtAdThreshold.Text))
                {
                    int adThreshold = Convert.ToInt32(txtAdThreshold.Text);
                    Byte[] adThresholdCmd = new Byte[19] { 27, 28, 38, 32, 86, 49, 32, 115, 101, 116, 107, 101, 121, 13, 10, 1, 226, 0, 4 };

                    byte[] adThresholdBytes = intToByte(adThreshold);
                    Byte[] packet = new Byte[adThresholdCmd.Length + adThresholdBytes.Length];
                    adThresholdCmd.CopyTo(packet, 0);
                    adThresholdBytes.CopyTo(packet, adThresholdCmd.Length);
                    this.printer.WriteData(packet, packet.Length);
                    P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                }
                else
                {
                    MessageBox.Show("请输入正确Ad阈值参数");
                    return;
                }
            }
            if (GlobalConst.FormConfigurationPrinting_AD_TP806L.Contains("," + printer.ModelName + ","))
            {
                Regex re = new Regex(@"^\d+$");
                if (re.IsMatch(txtAdThreshold.Text))
                {
                    int adThreshold = Convert.ToInt32(txtAdThreshold.Text);
                    // This group uses a 3-byte command followed by a 2-byte value.
                    Byte[] adThresholdCmd = new Byte[3] { 29, 73, 76 };

                    // For example, 3000 becomes 11, 184, high byte first, giving a 5-byte packet.
                    Byte[] adThresholdBytes = Int2Byte(adThreshold);
                    Byte[] packet = new Byte[adThresholdCmd.Length + adThresholdBytes.Length];

                    adThresholdCmd.CopyTo(packet, 0);
                    adThresholdBytes.CopyTo(packet, adThresholdCmd.Length);
                    this.printer.WriteData(packet, packet.Length);
                    P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                }
                else
                {
                    MessageBox.Show("请输入正确Ad阈值参数");
                    return;
                }
            }
                //***
                if ((M_ParaArea == 0) && (GlobalConst.FactoryUnlock_N31BT.Contains("," + printer.ModelName + ",")))
                {
                    // The unlock runs only in factory area 0 and only for models in this list,
                    // before any keyed write.
                    this.P_GDS.DoActive(PrinterGDS.PARA_unlock_para);
                }
                //*****
                if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + printer.ModelName + ","))
                {
                    // Readback after each write is turned on by the model list, or below by the
                    // presence of a marker file in the program's base path.
                    bl_IsToDevReadSetKeyRes = true;
                }
                // File.Exists returns false when the file is missing, so readback stays off unless
                // the file is present.
                if ((bl_IsToDevReadSetKeyRes == false) && (System.IO.File.Exists(GlobalUtilityVar.GBasePath + "temp_IsDevReadSetKeyRes_20200325_095101.txt")))
                {
                    bl_IsToDevReadSetKeyRes = true;
                }
                if (GlobalConst.FTN_DevReadDoActiveRes.Contains("," + printer.ModelName + ","))
                {
                    // This flag only decides whether the result of the zone save is read back
                    // later.
                    bl_ToDevReadDoActiveRes_DoSaveParamZone = true;
                }





                //***
                this.cmdKey.SetVal(M_ParaArea, Command_Key.PARA_arabic_print_mode, (Byte)this.comboBox2.SelectedIndex);
                // Each SetVal below is followed by the same optional DevReadSetKeyRes call. Every
                // call overwrites bl_DevReadSetKeyRes and iSKRState, and passing true lets the
                // readback raise an exception, which is reported in the catch.
                if (bl_IsToDevReadSetKeyRes)
                {
                    bl_DevReadSetKeyRes = this.cmdKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, true, ref iSKRState);
                }

                this.cmdKey.SetVal(M_ParaArea, Command_Key.PARA_vietnamese, (Byte)this.comboBox11.SelectedIndex);
                if (bl_IsToDevReadSetKeyRes)
                {
                    bl_DevReadSetKeyRes = this.cmdKey.DevReadSetKeyRes(Command_Key.PARA_vietnamese, true, ref iSKRState);
                }

                // Byte.Parse needs the combo's text to be a plain number from 0 to 255, otherwise
                // the outer catch reports the error.
                this.cmdKey.SetVal(M_ParaArea, Command_Key.PARA_print_density, Byte.Parse(this.comboBox1.Text));
                if (bl_IsToDevReadSetKeyRes)
                {
                    bl_DevReadSetKeyRes = this.cmdKey.DevReadSetKeyRes(Command_Key.PARA_print_density, true, ref iSKRState);
                }

                // Item 0 of comboBox3 means mode 1 and any other item means mode 0, the inverse of
                // the read. The encoding is sent only when a non-blank item is chosen.
                if (this.comboBox3.SelectedIndex == 0)
                {
                    this.cmdKey.SetVal(M_ParaArea, Command_Key.PARA_chinese_mode, (Byte)1);
                    if (bl_IsToDevReadSetKeyRes)
                    {
                        bl_DevReadSetKeyRes = this.cmdKey.DevReadSetKeyRes(Command_Key.PARA_chinese_mode, true, ref iSKRState);
                    }
                    if (this.comboBox12.SelectedIndex > 0)
                    {
                        // Subtracting 1 undoes the blank first item. Index 1 sends encoding 0.
                        this.cmdKey.SetVal(M_ParaArea, Command_Key.PARA_select_encode, (Byte)this.comboBox12.SelectedIndex - 1);
                        if (bl_IsToDevReadSetKeyRes)
                        {
                            bl_DevReadSetKeyRes = this.cmdKey.DevReadSetKeyRes(Command_Key.PARA_select_encode, true, ref iSKRState);
                        }
                    }
                }
                else
                {
                    this.cmdKey.SetVal(M_ParaArea, Command_Key.PARA_chinese_mode, (Byte)0);
                    if (bl_IsToDevReadSetKeyRes)
                    {
                        bl_DevReadSetKeyRes = this.cmdKey.DevReadSetKeyRes(Command_Key.PARA_chinese_mode, true, ref iSKRState);
                    }
                }

                // The width is taken from three characters starting at index 5 of the caption. A
                // caption shorter than 8 characters throws, and the catch reports it.
                this.cmdKey.SetVal(M_ParaArea, Command_Key.PARA_print_width, short.Parse(this.cmbPaperWidth.Text.Substring(5, 3)));
                if (bl_IsToDevReadSetKeyRes)
                {
                    bl_DevReadSetKeyRes = this.cmdKey.DevReadSetKeyRes(Command_Key.PARA_print_width, true, ref iSKRState);
                }

                if (M_ToSet_PaperMode)
                {
            // The selected caption is mapped back to its device value. Nothing is sent when the
            // caption is not in the dictionary.
            sValueRef = GlobalCmnDalnerixVar.DictCaption2Value(cmbPaperMode.Text, M_DictPaperMode, ref iDictFound);
                    if (iDictFound == 1)
                    {
                        iArea = this.Action_GetArea();
                        // Paper mode is written to the area from Action_GetArea, matching how it
                        // was read.
                        this.cmdKey.SetVal((Byte)iArea, Command_Key.PARA_paper_mode, Byte.Parse(sValueRef));
                        if (bl_IsToDevReadSetKeyRes)
                        {
                            bl_DevReadSetKeyRes = this.cmdKey.DevReadSetKeyRes(Command_Key.PARA_paper_mode, true, ref iSKRState);
                        }
                    }
                }


                //BRITETO ComBon BaudRate
                if (M_ToSet_ComBaudRate)
                {
                    // The baud-rate caption must parse as an Int32.
                    cmdKey.SetVal(M_ParaArea, Command_Key.PARA_uart_baudrate, Int32.Parse(cmbBaudRate.Text));
                    if (bl_IsToDevReadSetKeyRes)
                    {
                        bl_DevReadSetKeyRes = this.cmdKey.DevReadSetKeyRes(Command_Key.PARA_uart_baudrate, true, ref iSKRState);
                    }
                }

                // Models with the fixed USB setup skip data bits, stop bits and parity, whose
                // combos Load disabled.
                if (GlobalConst.FTN_USBSet_Type1.Contains("," + printer.ModelName + ",") == false)
                {
                    //BRITETO ComBon DataBit
                    if (M_ToSet_ComDataBit)
                    {
                        cmdKey.SetVal(M_ParaArea, Command_Key.PARA_uart_databits, Byte.Parse(this.cmbDataLength.Text));
                        if (bl_IsToDevReadSetKeyRes)
                        {
                            bl_DevReadSetKeyRes = this.cmdKey.DevReadSetKeyRes(Command_Key.PARA_uart_databits, true, ref iSKRState);
                        }
                    }


                    //BRITETO ComBon StopBit
                    if (M_ToSet_ComStopBit)
                    {
                        // The stop-bit and parity combo indexes are sent as the device values, the
                        // inverse of the read.
                        cmdKey.SetVal(M_ParaArea, Command_Key.PARA_uart_stopbits, (Byte)this.comboBox6.SelectedIndex);
                        if (bl_IsToDevReadSetKeyRes)
                        {
                            bl_DevReadSetKeyRes = this.cmdKey.DevReadSetKeyRes(Command_Key.PARA_uart_stopbits, true, ref iSKRState);
                        }
                    }

                    //BRITETO ComBon ParityCheck
                    if (M_ToSet_ComParityCheck)
                    {
                        cmdKey.SetVal(M_ParaArea, Command_Key.PARA_uart_parity, (Byte)this.cmbParitySelecttion.SelectedIndex);
                        if (bl_IsToDevReadSetKeyRes)
                        {
                            bl_DevReadSetKeyRes = this.cmdKey.DevReadSetKeyRes(Command_Key.PARA_uart_parity, true, ref iSKRState);
                        }
                    }
                }


                //BRITETO ComBon FlowControl
                if (M_ToSet_ComFlowControl)
                {
                    // iArea is reused here as the found flag of ItemIndex2ItemValue and no longer
                    // holds an area. A flow value is sent only when the index maps to one.
                    sValueRef = GlobalDalnerixVar.ItemIndex2ItemValue(this.cmbHandshaking.SelectedIndex, GlobalDalnerixVar.Handshaking_Values, GlobalDalnerixVar.Handshaking_ItemIndexs, ref iArea);
                    if (iArea == 1)
                    {
                        cmdKey.SetVal(M_ParaArea, Command_Key.PARA_uart_flow_mode, (Byte)Convert.ToInt32(sValueRef));
                        if (bl_IsToDevReadSetKeyRes)
                        {
                            bl_DevReadSetKeyRes = this.cmdKey.DevReadSetKeyRes(Command_Key.PARA_uart_flow_mode, true, ref iSKRState);
                        }
                    }
                }
  

                //
                this.cmdKey.SetVal(M_ParaArea, Command_Key.PARA_character_code_page, Byte.Parse(this.printer.GetCodeTableIndex(this.cmbCodepage.Text, "")));
                // The code page was sent just above using GetCodeTableIndex with the caption as
                // its first argument. Its string result must parse as a byte.
                if (bl_IsToDevReadSetKeyRes) {
                    bl_DevReadSetKeyRes = this.cmdKey.DevReadSetKeyRes(Command_Key.PARA_character_code_page, true, ref iSKRState);
                }

                //
                this.cmdKey.SetVal(M_ParaArea, Command_Key.PARA_international_character, (Byte)this.cmbInternatCharSet.SelectedIndex);
                if (bl_IsToDevReadSetKeyRes)
                {
                    bl_DevReadSetKeyRes = this.cmdKey.DevReadSetKeyRes(Command_Key.PARA_international_character, true, ref iSKRState);
                }
                // Cover and power-on cut are sent only while cutting is enabled, matching the
                // read, which also skipped them when cutting was off.
                this.cmdKey.SetVal(M_ParaArea, Command_Key.PARA_cut_enable, checkBox1.Checked ? 1 : 0);
                if (bl_IsToDevReadSetKeyRes)
                {
                    bl_DevReadSetKeyRes = this.cmdKey.DevReadSetKeyRes(Command_Key.PARA_cut_enable, true, ref iSKRState);
                }
                if (this.checkBox1.Checked)
                {
                    this.cmdKey.SetVal(M_ParaArea, Command_Key.PARA_cover_cut, this.radioButton1.Checked ? 1 : 0);
                    if (bl_IsToDevReadSetKeyRes)
                    {
                        bl_DevReadSetKeyRes = this.cmdKey.DevReadSetKeyRes(Command_Key.PARA_cover_cut, true, ref iSKRState);
                    }
                    this.cmdKey.SetVal(M_ParaArea, Command_Key.PARA_poweron_cut, this.radioButton4.Checked ? 1 : 0);
                    if (bl_IsToDevReadSetKeyRes)
                    {
                        bl_DevReadSetKeyRes = this.cmdKey.DevReadSetKeyRes(Command_Key.PARA_poweron_cut, true, ref iSKRState);
                    }
                }
                this.cmdKey.SetVal(M_ParaArea, Command_Key.PARA_auto_line_feed, (Byte)this.comboBox7.SelectedIndex);
                if (bl_IsToDevReadSetKeyRes)
                {
                    bl_DevReadSetKeyRes = this.cmdKey.DevReadSetKeyRes(Command_Key.PARA_auto_line_feed, true, ref iSKRState);
                }
                if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FTN_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__02_IsN)) {
                    //不处理
                } else {
                    // The three text boxes were limited to digits and clamped by CheckValue (1–255
                    // and 1–64), so Byte.Parse can hold their values.
                    inBuzzerBytes[0] = (Byte)(this.chkBuzzerInBuzzerState.Checked ? 1 : 0);
                    inBuzzerBytes[1] = Byte.Parse(this.txtBuzzerInBuzzerBeepTimes.Text);
                    inBuzzerBytes[2] = Byte.Parse(this.txtBuzzerInBuzzerBeepingTime.Text);
                    inBuzzerBytes[3] = Byte.Parse(this.txtBuzzerInBuzzerTimeForStopBeeping.Text);
                    this.cmdKey.SetVal(M_ParaArea, Command_Key.PARA_cut_buzzer_enable, inBuzzerBytes);
                    if (bl_IsToDevReadSetKeyRes)
                    {
                        bl_DevReadSetKeyRes = this.cmdKey.DevReadSetKeyRes(Command_Key.PARA_cut_buzzer_enable, true, ref iSKRState);
                    }
                }

                //
                if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FTN_BuzzerB_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY)) {
                    // BuzzerB packs its state, type and 16-bit beeping time into the same key the
                    // inner buzzer uses. If that block also ran, this write comes after it.
                    buzzerBBytes = new Byte[4] { 0, 0, 0, 0 };
                    int iBuzzerType;
                    beepingTime = 1;
                    //
                    buzzerBBytes[0] = (Byte)(this.BuzzerB_chkBuzzerBuzzerState_checkBox2.Checked ? 1 : 0);
                    sValueRef = this.BuzzerB_cmbBuzzerType.Text;
                    //
                    sValueRef = GlobalCmnDalnerixVar.DictCaption2Value(BuzzerB_cmbBuzzerType.Text, this.M_DictBuzzerType, ref iDictFound);
                    if (iDictFound == 1)
                    {
                        // An unknown type caption sends type 0.
                        iBuzzerType = Int32.Parse(sValueRef);
                    }
                    else
                    {
                        iBuzzerType = 0;
                    }
                    buzzerBBytes[1] = Byte.Parse(iBuzzerType.ToString());
                    //
                    beepingTime = Int16.Parse(this.BuzzerB_txtBeepingTime.Text);
                    // For example, 1000 (0x03E8) gives 232 in byte 2 and 3 in byte 3, the inverse
                    // of the read in btnGet_Click.
                    buzzerBBytes[2] = (byte)(beepingTime & 0xFF);
                    buzzerBBytes[3] = (byte)((beepingTime & 0xFF00) >> 8); 
                    //
                    this.cmdKey.SetVal(M_ParaArea, Command_Key.PARA_cut_buzzer_enable, buzzerBBytes);
                    if (bl_IsToDevReadSetKeyRes)
                    {
                        bl_DevReadSetKeyRes = this.cmdKey.DevReadSetKeyRes(Command_Key.PARA_cut_buzzer_enable, true, ref iSKRState);
                    }
                }

                //
                if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FTN_BuzzerC_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY)) {
                    // Byte 0 comes from the two BuzzerC boxes through Act_ShowToDevData_01. Bytes
                    // 1–3 come from the text boxes, as in the base inner layout.
                    this.Act_ShowToDevData_01(ref buzzerCInBuzzerBytes);
                    buzzerCInBuzzerBytes[1] = Byte.Parse(this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Text);
                    buzzerCInBuzzerBytes[2] = Byte.Parse(this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Text);
                    buzzerCInBuzzerBytes[3] = Byte.Parse(this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text);
                    this.cmdKey.SetVal(M_ParaArea, Command_Key.PARA_cut_buzzer_enable, buzzerCInBuzzerBytes);
                    if (bl_IsToDevReadSetKeyRes)
                    {
                        bl_DevReadSetKeyRes = this.cmdKey.DevReadSetKeyRes(Command_Key.PARA_cut_buzzer_enable, true, ref iSKRState);
                    }
                }

                //
                if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FTN_Buzzer_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY)) {
                    // Bytes 2 and 3 of this buffer are still 0 here, so only the state and beep
                    // count are set.
                    outBuzzerBytes[0] = (Byte)(this.chkBuzzerOutBuzzerState.Checked ? 1 : 0);
                    outBuzzerBytes[1] = Byte.Parse(this.txtBuzzerOutBuzzerBeepTimes.Text);
                    this.cmdKey.SetVal(M_ParaArea, Command_Key.PARA_BuzzerOutBuzzerState, outBuzzerBytes);
                    if (bl_IsToDevReadSetKeyRes)
                    {
                        bl_DevReadSetKeyRes = this.cmdKey.DevReadSetKeyRes(Command_Key.PARA_BuzzerOutBuzzerState, true, ref iSKRState);
                    }
                }

                if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FTN_BuzzerC_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY)) {
                    // outBuzzerBytes may still hold the state and count from the block above, so
                    // bytes 0 and 1 are cleared. Only the beeping time, low byte first, goes into
                    // bytes 2–3.
                    outBuzzerBytes[0] = 0;
                    outBuzzerBytes[1] = 0;
                    beepingTime = Int16.Parse(this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text);
                    outBuzzerBytes[2] = (byte)(beepingTime & 0xFF);
                    outBuzzerBytes[3] = (byte)((beepingTime & 0xFF00) >> 8); 
                    this.cmdKey.SetVal(M_ParaArea, Command_Key.PARA_BuzzerOutBuzzerState, outBuzzerBytes);
                    if (bl_IsToDevReadSetKeyRes)
                    {
                        bl_DevReadSetKeyRes = this.cmdKey.DevReadSetKeyRes(Command_Key.PARA_BuzzerOutBuzzerState, true, ref iSKRState);
                    }
                }
                // The dpi index is sent as the device value.
                this.cmdKey.SetVal(M_ParaArea, Command_Key.PARA_dpi, (Byte)this.comboBox9.SelectedIndex);
                if (bl_IsToDevReadSetKeyRes)
                {
                    bl_DevReadSetKeyRes = this.cmdKey.DevReadSetKeyRes(Command_Key.PARA_dpi, true, ref iSKRState);
                }

                // The USB interface is sent only for models without the fixed USB setup, and only
                // when something is selected.
                if ((GlobalConst.FTN_USBSet_Type1.Contains("," + printer.ModelName + ",") == false) && (this.comboBox10.SelectedIndex != -1))
                {
                    //BRITETO ComBon Virtual Enable
                    cmdKey.SetVal(M_ParaArea, Command_Key.PARA_usb_interface_select, (Byte)this.comboBox10.SelectedIndex);
                    if (bl_IsToDevReadSetKeyRes)
                    {
                        bl_DevReadSetKeyRes = this.cmdKey.DevReadSetKeyRes(Command_Key.PARA_usb_interface_select, true, ref iSKRState);
                    }

                }

                if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN)) {
                    //不处理
                } else {
                    // The buzzer switch is sent as 1 or 0 unless the model is in the "no switch"
                    // list.
                    cmdKey.SetVal(M_ParaArea, Command_Key.PARA_buzzer_enable, (Byte)(this.chkBuzzerState.Checked ? 1 : 0));
                    if (bl_IsToDevReadSetKeyRes)
                    {
                        bl_DevReadSetKeyRes = this.cmdKey.DevReadSetKeyRes(Command_Key.PARA_buzzer_enable, true, ref iSKRState);
                    }
                }

                if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN)) {
                    //不处理
                } else {
                    // Adds 1 to map the list back to device volume 1–4. With nothing selected (-1)
                    // this sends 0.
                    cmdKey.SetVal(M_ParaArea, Command_Key.PARA_buzzer_volum, (Byte)(this.cmbBuzzerSoundVolume.SelectedIndex + 1));
                    if (bl_IsToDevReadSetKeyRes)
                    {
                        bl_DevReadSetKeyRes = this.cmdKey.DevReadSetKeyRes(Command_Key.PARA_buzzer_volum, true, ref iSKRState);
                    }
                }

                //
                this.Action_SetAdThreshold(ref sTip, bl_IsToDevReadSetKeyRes, ref bl_DevReadSetKeyRes, true, ref iSKRState);





                // The AD threshold was written just above through Action_SetAdThreshold, for
                // permitted models only. The EPS flag follows the same model list as its read.
                if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.Param_HaveSetEps))
                {
                    cmdKey.SetVal(M_ParaArea, Command_Key.PARA_epson_opos_flag, (Byte)this.cbxSetEps.SelectedIndex);
                    if (bl_IsToDevReadSetKeyRes)
                    {
                        bl_DevReadSetKeyRes = this.cmdKey.DevReadSetKeyRes(Command_Key.PARA_epson_opos_flag, true, ref iSKRState);
                    }
                }

                
                // The UTF-8 setting is sent as one of two fixed command buffers, chosen by
                // comparing comboBox4.Text with two literal captions.
                if (GlobalConst.FormConfigurationPrinting_TP80BE.Contains("," + printer.ModelName + ","))
                {
                    string utf8Mode = comboBox4.Text;
                    if (utf8Mode == "开启")
                    {

                        byte[] buffer = new byte[] { 27, 28, 38, 32, 86, 49, 32, 115, 101, 116, 118, 97, 108, 32, 34, 100, 101, 99, 111, 100, 101, 34, 32, 34, 101, 110, 97, 98, 108, 101, 34, 13, 10 };

                        printer.WriteData(buffer, buffer.Length);

                    }
                    else if (utf8Mode == "关闭")
                    {
                        byte[] buffer = new byte[] { 27, 28, 38, 32, 86, 49, 32, 115, 101, 116, 118, 97, 108, 32, 34, 100, 101, 99, 111, 100, 101, 34, 32, 34, 100, 105, 115, 97, 98, 108, 101, 34, 13, 10 };

                        printer.WriteData(buffer, buffer.Length);
                    }
                    else
                    {
                        // If neither caption matches, the method returns before the zone save and
                        // reset below. The parameters already sent stay unsaved by this call, and
                        // the finally block still closes the port.
                        MessageBox.Show("请选择UTF-8模式");
                        return;
                    }
                }

                // Listed models save the zone only when GlobalDevBriteto.Is_DOSaveParamZone is
                // set. They first wait and clear the read buffer, so the optional result read sees
                // only the reply to this save.
                if (GlobalConst.FTN_DoSaveParamZone.Contains("," + printer.ModelName + ","))
                {
                    if (GlobalDevBriteto.Is_DOSaveParamZone)
                    {
                        Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead02);
                        //
                        GlobalDalnerixVar.ClearReadBuffer(this.printer);
                        P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                        if (bl_ToDevReadDoActiveRes_DoSaveParamZone)
                        {
                            try
                            {
                                // A failed result read is ignored, so the save still counts as
                                // done.
                                bl_DevReadDoActiveRes_DoSaveParamZone = P_GDS.DevReadDoActiveRes_DoSaveParamZone(ref i_DevReadDoActiveRes_DoSaveParamZone);
                            }
                            catch
                            {
                                //不处理
                            }
                        }                        
                    }
                }
                else
                {
                    // All other models save the zone without waiting first or reading a result.
                    P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                }
                
                //***
                System.Threading.Thread.Sleep(100);
                // The 100 ms pause lets replies arrive before ReadOldData takes them from the
                // port.
                printer.ReadOldData();
                // The reset is skipped for models in the no-restart list or when the OEM flag
                // equals 1. The pauses around the reset space it from the surrounding traffic.
                if ((GlobalConst.FTN_N_IsSendRestartWhenSetPara.Contains("," + printer.ModelName + ",") == false) && (GlobalCmnDalnerixVar.OemTC.Dev_IsNotSendRestartWhenSetPara != 1))
                {
                    System.Threading.Thread.Sleep(100);
                    this.P_GDS.DoActive(PrinterGDS.DO_reset_printer); //
                    System.Threading.Thread.Sleep(100);
                }
                //
                if (GlobalConst.FTN_SetOkTip_Type1.Contains("," + printer.ModelName + ",")) {
                    // The success text depends on the model list, with a default text for all
                    // other models. The status tip shows it now, and the message box at the end
                    // shows it again.
                    sValueRef = BRITETO.Printer.PrinterConfigure.ResourceMine.SavingSettingOK;
                    this.SetTip1(sValueRef);
                    bJg = true;
                    sTmpCtlTip = sTmpCtlTip + sValueRef + " ";
                }
                else if (GlobalConst.FTN_SetOkTip_Type2.Contains("," + printer.ModelName + ","))
                {
                    sValueRef = BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess;
                    this.SetTip1(sValueRef);
                    bJg = true;
                    sTmpCtlTip = sTmpCtlTip + sValueRef + " ";
                }
                else
                {
                    sValueRef = BRITETO.Printer.PrinterConfigure.ResourceMine.SetOKRestaring;
                    this.SetTip1(sValueRef);
                    bJg = true;
                    sTmpCtlTip = sTmpCtlTip + sValueRef + " ";
                }
            }
            catch (System.Exception ex)
            {
                // The error is shown in the status strip and added to the final message with a
                // fixed error number.
                sValueRef = GlobalCmnVar.MyNewLine + ex.Message + GlobalCmnVar.MyNewLine + "(ERRNO:20210827_105600)";
                this.SetTip1(sValueRef);
                bJg = true;
                sTmpCtlTip = sTmpCtlTip + sValueRef + " ";
            }
            finally
            {
                try {
                    // Closing runs in its own try, so a close failure cannot hide the result. The
                    // cursor is restored after it.
                    if ((bl_IsOpenedBeforeMe == false) && (this.printer.IsPortOpen))
                    {
                        this.printer.ClosePort();
                    }
                }
                catch (System.Exception ex)
                {
                    // A close failure is reported only when IsDbgF1OfRealIsY is true. Otherwise it
                    // is dropped.
                    if (GlobalUtilityVar.IsDbgF1OfRealIsY()) {
                        sValueRef = GlobalLangVar.SLang_All_00210361_11 + GlobalCmnVar.MyNewLine + ex.Message + GlobalCmnVar.MyNewLine + "(ERRNO:20210827_105700)";
                        this.SetTip1(sValueRef);
                        bJg = true;
                        sTmpCtlTip = sTmpCtlTip + GlobalCmnVar.MyNewLine + "(TEST - " + sValueRef + ") ";
                    }
                }
                GlobalCmnVar.SetCursorStop(this);
                GlobalCmnVar.Cursor_OfTemp_OfOld_UseIsY = false;
            }
            // The summary box appears after success, after an error, or after a reported close
            // failure. It does not appear after the early returns in the try block.
            if (bJg)
            {
                MessageBox.Show(sTmpCtlTip);
            }
        }
        /// <summary>
        /// Checks the AD threshold when it is permitted. For BuzzerC models it also rejects having
        /// both the inner and the out-buzzer boxes checked, since the device keeps both in one
        /// state byte. The tip is empty unless a check fails.
        /// </summary>
        private bool CheckTheData(ref String tmpfTipStr)
        {
            tmpfTipStr = "";
            //
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY) {
                if (CheckTheData_AdThreshold(ref tmpfTipStr) == false) {
                    return false;
                }
            }
            //
            if ((GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FTN_BuzzerC_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY)) && (BuzzerC_chkBuzzerInBuzzerState.Checked == true) && (BuzzerC_chkBuzzerOutBuzzerState.Checked == true))
            {
                // Both boxes cannot be encoded at once. Act_ShowToDevData_01 would give the inner
                // state priority.
                tmpfTipStr = GlobalLangVar.SLang_All_00210362_11;
                return false;
            }
            //
            return true;
        }

        /// <summary>
        /// Decodes BuzzerC byte 0 into the two check boxes. Value 1 means inner buzzer, and 2 or 3
        /// means out buzzer, with the same value selecting the type caption. Any other value clears
        /// both boxes.
        /// </summary>
        private void Act_DevDataToShow_01(byte[] tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable)
        {
            Int32 iJg = 0;
            String sValueRef = "";
            String sCaption = "";
            if (tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] == 1)
            {
                BuzzerC_chkBuzzerInBuzzerState.Checked = true;
                BuzzerC_chkBuzzerOutBuzzerState.Checked = false;
            }
            else if ((tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] == 2) || (tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] == 3))
            {
                // The state byte doubles as the out-buzzer type, so it is looked up in the type
                // dictionary. A miss leaves the type combo unchanged.
                BuzzerC_chkBuzzerInBuzzerState.Checked = false;
                BuzzerC_chkBuzzerOutBuzzerState.Checked = true;
                sValueRef = tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0].ToString();
                sCaption = GlobalCmnDalnerixVar.DictValue2Caption(sValueRef, M_Dict_BuzzerC_BuzzerOutBuzzerType, ref iJg);
                if (iJg == 1)
                {
                    GlobalCmnDalnerixVar.SetComboBoxItemByText(BuzzerC_cmbBuzzerOutBuzzerType, sCaption);
                }
            }
            else
            {
                BuzzerC_chkBuzzerInBuzzerState.Checked = false;
                BuzzerC_chkBuzzerOutBuzzerState.Checked = false;
            }
        }

        /// <summary>
        /// Encodes the two BuzzerC boxes into byte 0, the inverse of Act_DevDataToShow_01. Inner
        /// checked gives 1, out checked gives the type value of the selected caption, and neither
        /// gives 0.
        /// </summary>
        private void Act_ShowToDevData_01(ref byte[] tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable)
        {
            Int32 iJg = 0;
            String sValueRef = "";
            if (BuzzerC_chkBuzzerInBuzzerState.Checked)
            {
                tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] = 1;
            }
            else if (BuzzerC_chkBuzzerOutBuzzerState.Checked)
            {
                sValueRef = BuzzerC_cmbBuzzerOutBuzzerType.Text;
                sValueRef = GlobalCmnDalnerixVar.DictCaption2Value(sValueRef, this.M_Dict_BuzzerC_BuzzerOutBuzzerType, ref iJg);
                if (iJg == 1)
                {
            // If the caption is not in the dictionary, byte 0 keeps its prior value, which is 0
            // for the fresh array that btnOK_Click passes in.
            tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] = Byte.Parse(sValueRef);
                }
            }
            else
            {
                tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] = 0;
            }
        }

        /// <summary>
        /// Only the AD threshold check applies for the separate AD Set button.
        /// </summary>
        private bool CheckTheData_WhenClickBtnSetAdA(ref String tmpfTipStr)
        {
            tmpfTipStr = "";
            //
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY) {
                if (CheckTheData_AdThreshold(ref tmpfTipStr) == false) {
                    return false;
                }
            }
            //
            return true;
        }

        
        /// <summary>
        /// Requires the threshold text to parse as an Int32 when the threshold permission is
        /// granted. Models in the range list must also stay within 300–3700. On failure the tip is
        /// filled from a template and false is returned. Without the permission it returns true
        /// without looking at the text.
        /// </summary>
        private bool CheckTheData_AdThreshold(ref String tmpfTipStr)
        {
            Int32 iAdThreshold = 0;
            Boolean bParsed = false;
            tmpfTipStr = "";
            //
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY) {
                // Empty or non-numeric text fails here with the "invalid value" template.
                if (Int32.TryParse(this.txtAdThreshold.Text, out iAdThreshold) == false) {
                    tmpfTipStr = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010022_12, "{0}", GlobalLangVar.SLang_All_00210131_11);
                    return false;
                }
                if (GlobalConst.FTN_CheckADOrADFStyle__02_From_300_To_3700.Contains("," + printer.ModelName + ",")) {
                    bParsed = Int32.TryParse(this.txtAdThreshold.Text, out iAdThreshold);
                    if (bParsed == false) {
                        tmpfTipStr = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010022_12, "{0}", GlobalLangVar.SLang_All_00210131_11);
                        return false;
                    } else {
                        // For example, "250" parses but is below 300, so {0} becomes the threshold
                        // caption, {1} 300 and {2} 3700. The values 300 and 3700 themselves pass.
                        if ((iAdThreshold < AdThreshold_ValueMin) || (iAdThreshold > AdThreshold_ValueMax)) {
                            tmpfTipStr = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010021_11, "{0}", GlobalLangVar.SLang_All_00210131_11);
                            tmpfTipStr = GlobalCmnVar.StringFullReplace(tmpfTipStr, "{1}", AdThreshold_ValueMin.ToString());
                            tmpfTipStr = GlobalCmnVar.StringFullReplace(tmpfTipStr, "{2}", AdThreshold_ValueMax.ToString());
                            return false;
                        }
                    }
                }
            }
            //
            return true;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The cover and power-on cut groups are editable only while cutting is enabled.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            this.groupBox2.Enabled = this.checkBox1.Checked;
            this.groupBox3.Enabled = this.checkBox1.Checked;
        }

        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to KeyPress of every numeric buzzer box. Together with CheckValue on Leave, this
        /// keeps those boxes to digits that CheckValue then clamps.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e) // 只能输入数字（两个方法）
        {
            if ((e.KeyChar < '0') || (e.KeyChar > '9'))
            { // 不是数字需要进行的操作
                if (e.KeyChar != 8)
                { //退格键
                    e.Handled = true; //不是数值输入的情况,表示输入被控制键占用,这样就不会输入
                }
            }
        }

        /// <summary>
        /// Runs on Leave for each numeric buzzer box. It first turns blank text into "0" and then
        /// clamps the box to its range: beep counts 1–255, beeping and stop times 1–64, and the two
        /// 16-bit beeping times to their Min/Max fields.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            // Because blank text becomes "0" here, the blank branches below are not reached. A
            // field left empty becomes "1" through the "< 1" branches.
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
            }
            // For example, "300" becomes "255", and "0" becomes "1".
            if (sender == this.txtBuzzerInBuzzerBeepTimes)
            {
                if (this.txtBuzzerInBuzzerBeepTimes.Text.Trim() == "")
                {
                    this.txtBuzzerInBuzzerBeepTimes.Text = "1";
                }
                else if (int.Parse(this.txtBuzzerInBuzzerBeepTimes.Text.Trim()) > 255)
                {
                    this.txtBuzzerInBuzzerBeepTimes.Text = "255";
                }
                else if (int.Parse(this.txtBuzzerInBuzzerBeepTimes.Text.Trim()) < 1)
                {
                    this.txtBuzzerInBuzzerBeepTimes.Text = "1";
                }
            }
            else if (sender == this.txtBuzzerInBuzzerBeepingTime)
            {
                // Beeping time and stop time share the 1–64 range.
                if (this.txtBuzzerInBuzzerBeepingTime.Text.Trim() == "")
                {
                    this.txtBuzzerInBuzzerBeepingTime.Text = "1";
                }
                else if (int.Parse(this.txtBuzzerInBuzzerBeepingTime.Text.Trim()) > 64)
                {
                    this.txtBuzzerInBuzzerBeepingTime.Text = "64";
                }
                else if (int.Parse(this.txtBuzzerInBuzzerBeepingTime.Text.Trim()) < 1)
                {
                    this.txtBuzzerInBuzzerBeepingTime.Text = "1";
                }
            }
            else if (sender == this.txtBuzzerInBuzzerTimeForStopBeeping)
            {
                if (this.txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim() == "")
                {
                    this.txtBuzzerInBuzzerTimeForStopBeeping.Text = "1";
                }
                else if (int.Parse(this.txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim()) > 64)
                {
                    this.txtBuzzerInBuzzerTimeForStopBeeping.Text = "64";
                }
                else if (int.Parse(this.txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim()) < 1)
                {
                    this.txtBuzzerInBuzzerTimeForStopBeeping.Text = "1";
                }
            }
            //
            if (sender == this.BuzzerB_txtBeepingTime)
            {
                // Clamps to BeepingTimeMin–BeepingTimeMax. For example, "30000" becomes "26000"
                // and "0" becomes "1".
                if (this.BuzzerB_txtBeepingTime.Text.Trim() == "")
                {
                    this.BuzzerB_txtBeepingTime.Text = this.BeepingTimeMin.ToString();
                }
                else if (Int32.Parse(this.BuzzerB_txtBeepingTime.Text.Trim()) > this.BeepingTimeMax)
                {
                    this.BuzzerB_txtBeepingTime.Text = this.BeepingTimeMax.ToString();
                }
                else if (Int32.Parse(this.BuzzerB_txtBeepingTime.Text.Trim()) < this.BeepingTimeMin)
                {
                    this.BuzzerB_txtBeepingTime.Text = this.BeepingTimeMin.ToString();
                }
            }
            //
            if (sender == this.BuzzerC_txtBuzzerInBuzzerBeepTimes)
            {
                // The BuzzerC inner boxes use the same ranges as the base inner boxes.
                if (this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Text.Trim() == "")
                {
                    this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Text = "1";
                }
                else if (int.Parse(this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Text.Trim()) > 255)
                {
                    this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Text = "255";
                }
                else if (int.Parse(this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Text.Trim()) < 1)
                {
                    this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Text = "1";
                }
            }
            else if (sender == this.BuzzerC_txtBuzzerInBuzzerBeepingTime)
            {
                if (this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Text.Trim() == "")
                {
                    this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Text = "1";
                }
                else if (int.Parse(this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Text.Trim()) > 64)
                {
                    this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Text = "64";
                }
                else if (int.Parse(this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Text.Trim()) < 1)
                {
                    this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Text = "1";
                }
            }
            else if (sender == this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping)
            {
                if (this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim() == "")
                {
                    this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text = "1";
                }
                else if (int.Parse(this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim()) > 64)
                {
                    this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text = "64";
                }
                else if (int.Parse(this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim()) < 1)
                {
                    this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text = "1";
                }
            }
            //
            if (sender == this.txtBuzzerOutBuzzerBeepTimes)
            {
                // The out-buzzer beep count is limited to 1–255, which also fits its MaxLength of
                // 3.
                if (this.txtBuzzerOutBuzzerBeepTimes.Text.Trim() == "")
                {
                    this.txtBuzzerOutBuzzerBeepTimes.Text = "1";
                }
                else if (int.Parse(this.txtBuzzerOutBuzzerBeepTimes.Text.Trim()) > 255)
                {
                    this.txtBuzzerOutBuzzerBeepTimes.Text = "255";
                }
                else if (int.Parse(this.txtBuzzerOutBuzzerBeepTimes.Text.Trim()) < 1)
                {
                    this.txtBuzzerOutBuzzerBeepTimes.Text = "1";
                }
            }
            //
            if (sender == this.BuzzerC_txtBuzzerOutBuzzerBeepingTime)
            {
                // Clamps the BuzzerC out beeping time to its own Min/Max fields, currently
                // 1–26000.
                if (this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text.Trim() == "")
                {
                    this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text = this.BuzzerC_BuzzerOutBuzzerBeepingTimeMin.ToString();
                }
                else if (Int32.Parse(this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text.Trim()) > this.BuzzerC_BuzzerOutBuzzerBeepingTimeMax)
                {
                    this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text = this.BuzzerC_BuzzerOutBuzzerBeepingTimeMax.ToString();
                }
                else if (Int32.Parse(this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text.Trim()) < this.BuzzerC_BuzzerOutBuzzerBeepingTimeMin)
                {
                    this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text = this.BuzzerC_BuzzerOutBuzzerBeepingTimeMin.ToString();
                }
            }            
        }

        /// <summary>
        /// At dpi index 1 the paper width is forced to item 3 and locked. Any other index unlocks
        /// it. Models in the dpi-mode list are left alone.
        /// </summary>
        private void comboBox9_SelectedIndexChanged(object sender,EventArgs e)
        {
            if (GlobalConst.FTN_PaperWidth_DpiMode_1.Contains("," + printer.ModelName + ",")) {
                return;
            }
            if (comboBox9.SelectedIndex == 1)
            {
                // The forced item is chosen by position, so it depends on the order of
                // cmbPaperWidth's resource items.
                cmbPaperWidth.SelectedIndex = 3;
                cmbPaperWidth.Enabled = false;
            }
            else
            {
                cmbPaperWidth.Enabled = true;
            }
        }

        /// <summary>
        /// Refreshes only the AD value and threshold. The raw commands run first for their model
        /// groups, then the permission-based read through Action_DoGet_AdA. The port is opened only
        /// when closed and is closed only if opened here.
        /// </summary>
        private void btnGetAdA_Click(object sender, EventArgs e)
        {
            Boolean bl_IsOpenedBeforeMe = this.printer.IsPortOpen;
            try {
                this.Cursor = Cursors.WaitCursor;
                if (bl_IsOpenedBeforeMe == false)
                {
                    this.printer.OpenPort();
                }
            // These raw reads match the ones in btnGet_Click, with the same reply decoding per
            // model group.
            if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_POS80K))
            {
                Byte[] adValueCmd = new Byte[] { 27, 28, 38, 32, 86, 49, 32, 103, 101, 116, 118, 97, 108, 32, 34, 112, 97, 112, 101, 114, 95, 97, 100, 34, 13, 10 };
                this.printer.WriteData(adValueCmd, adValueCmd.Length);
                System.Threading.Thread.Sleep(30);
                Byte[] adValueReply = new Byte[4];
                this.printer.ReadData(ref adValueReply);
                txtAdValue.Text = System.Text.Encoding.Default.GetString(adValueReply);
                txtSupport_AdValue.Text = "";
                Byte[] adThresholdCmd = new Byte[19] { 27, 28, 38, 32, 86, 49, 32, 103, 101, 116, 107, 101, 121, 13, 10, 1, 229, 0, 4 };
                this.printer.WriteData(adThresholdCmd, adThresholdCmd.Length);
                System.Threading.Thread.Sleep(30);
                Byte[] adThresholdReply = new Byte[4];
                this.printer.ReadData(ref adThresholdReply);
                txtAdThreshold.Text = System.BitConverter.ToInt32(adThresholdReply, 0).ToString();
                txtSupport_AdThreshold.Text = "";
            }

            if (GlobalCmnVar.ContainsBritetoName(Maticsoft.BLL.GlobalCmnDalnerixVar.ModelName2ModelName(","+ this.printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_TP80BL))
            {
                Byte[] adValueCmd = new Byte[] { 27, 28, 38, 32, 86, 49, 32, 103, 101, 116, 118, 97, 108, 32, 34, 112, 97, 112, 101, 114, 34, 13, 10 };
                this.printer.WriteData(adValueCmd, adValueCmd.Length);
                System.Threading.Thread.Sleep(30);
                Byte[] adValueReply = new Byte[4];
                this.printer.ReadData(ref adValueReply);
                txtAdValue.Text = System.BitConverter.ToInt32(adValueReply, 0).ToString();
                txtSupport_AdValue.Text = "";
                Byte[] adThresholdCmd = new Byte[19] { 27, 28, 38, 32, 86, 49, 32, 103, 101, 116, 107, 101, 121, 13, 10, 1, 226, 0, 4 };
                this.printer.WriteData(adThresholdCmd, adThresholdCmd.Length);
                System.Threading.Thread.Sleep(30);
                Byte[] adThresholdReply = new Byte[4];
                this.printer.ReadData(ref adThresholdReply);
                txtAdThreshold.Text = System.BitConverter.ToInt32(adThresholdReply, 0).ToString();
                txtSupport_AdThreshold.Text = "";
            }

            if (GlobalConst.FormConfigurationPrinting_AD_TP806L.Contains("," + printer.ModelName + ","))
            {
                Byte[] adValueCmd = new Byte[2] { 18, 35 };
                this.printer.WriteData(adValueCmd, adValueCmd.Length);
                System.Threading.Thread.Sleep(30);
                Byte[] adValueReply = new Byte[2];
                this.printer.ReadData(ref adValueReply);
                txtAdValue.Text = (adValueReply[0] * 256 + adValueReply[1]).ToString();
                txtSupport_AdValue.Text = "";
                Byte[] adThresholdCmd = new Byte[3] { 29, 73, 75 };
                this.printer.WriteData(adThresholdCmd, adThresholdCmd.Length);
                System.Threading.Thread.Sleep(30);
                Byte[] adThresholdReply = new Byte[2];
                this.printer.ReadData(ref adThresholdReply);
                txtAdThreshold.Text = (adThresholdReply[0] * 256 + adThresholdReply[1]).ToString();
                txtSupport_AdThreshold.Text = "";
            }

            //
            Boolean bSuccessGet_btnGetAdA = false;
            String sTmpCtlTip = "";
                // Passing false means no port handling inside the call. The permission-based
                // threshold may then replace the raw reading.
                bSuccessGet_btnGetAdA = this.Action_DoGet_AdA(false, ref sTmpCtlTip);
                if ((bSuccessGet_btnGetAdA == false) && (string.IsNullOrEmpty(sTmpCtlTip) == false)) {
                    GlobalCmnVar.ShowDefMsg(sTmpCtlTip);
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            } finally {
                if ((bl_IsOpenedBeforeMe == false) && (this.printer.IsPortOpen)) {
                    this.printer.ClosePort();
                }
                this.Cursor = Cursors.Arrow;
            }
        
    }

        /// <summary>
        /// Writes only the AD threshold. It validates, uses the raw command for its model groups,
        /// then the keyed write through Action_SetAdThreshold. It then saves the parameter zone and
        /// may reset, using the same model rules as btnOK_Click. The result is shown in a message
        /// box instead of the status strip.
        /// </summary>
        private void btnSetAdA_Click(object sender, EventArgs e)
        {
            String sTmpCtlTip = "";
            String sTmpCtlTip2 = "";
            Boolean bl_IsToDevReadSetKeyRes = false;
            //***
            Boolean bl_DevReadSetKeyRes = false;
            Int32 iSKRResultState = GlobalConstVar.CSKRState_Fail;
            Boolean bToDevReadDoActiveRes_DoSaveParamZone = false;
            Boolean bDevReadDoActiveRes_DoSaveParamZone = false;
            Int32 iDevReadDoActiveRes_DoSaveParamZone = 0;
            //
            if (CheckTheData_WhenClickBtnSetAdA(ref sTmpCtlTip) == false)
            {
                // A validation failure shows its tip, if there is one, and returns before opening
                // the port.
                if (string.IsNullOrEmpty(sTmpCtlTip) == false)
                {
                    GlobalCmnVar.ShowDefMsg(sTmpCtlTip);
                }
                return;
            }
            //
            Boolean bl_IsOpenedBeforeMe = this.printer.IsPortOpen;
            try
            {
                GlobalCmnVar.Cursor_OfTemp_OfOld_UseIsY = true;
                GlobalCmnVar.Cursor_OfTemp_OfOld_Value = Cursors.Arrow;
                GlobalCmnVar.SetCursorStart(this);
                
                if (bl_IsOpenedBeforeMe == false)
                {
                    printer.OpenPort();
                }
            // The raw threshold write and its immediate zone save match the corresponding block in
            // btnOK_Click. Invalid text stops here, and the finally block still closes the port.
            if (GlobalConst.FormConfigurationPrinting_AD_POS80K.Contains("," + printer.ModelName + ","))
            {
                Regex re = new Regex(@"^\d+$");
                if (re.IsMatch(txtAdThreshold.Text))
                {
                    int adThreshold = Convert.ToInt32(txtAdThreshold.Text);
                    Byte[] adThresholdCmd = new Byte[19] { 27, 28, 38, 32, 86, 49, 32, 115, 101, 116, 107, 101, 121, 13, 10, 1, 229, 0, 4 };
                    byte[] adThresholdBytes = intToByte(adThreshold);
                    Byte[] packet = new Byte[adThresholdCmd.Length + adThresholdBytes.Length];
                    adThresholdCmd.CopyTo(packet, 0);
                    adThresholdBytes.CopyTo(packet, adThresholdCmd.Length);
                    this.printer.WriteData(packet, packet.Length);
                    P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                }
                else
                {
                    MessageBox.Show("请输入正确Ad阈值参数");
                    return;
                }
            }
            
            if (GlobalConst.FormConfigurationPrinting_AD_TP80BL.Contains("," + printer.ModelName + ","))
            {
                Regex re = new Regex(@"^\d+$");
                if (re.IsMatch(txtAdThreshold.Text))
                {
                    int adThreshold = Convert.ToInt32(txtAdThreshold.Text);
                    Byte[] adThresholdCmd = new Byte[19] { 27, 28, 38, 32, 86, 49, 32, 115, 101, 116, 107, 101, 121, 13, 10, 1, 226, 0, 4 };

                    byte[] adThresholdBytes = intToByte(adThreshold);
                    Byte[] packet = new Byte[adThresholdCmd.Length + adThresholdBytes.Length];
                    adThresholdCmd.CopyTo(packet, 0);
                    adThresholdBytes.CopyTo(packet, adThresholdCmd.Length);
                    this.printer.WriteData(packet, packet.Length);
                    P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                }
                else
                {
                    MessageBox.Show("请输入正确Ad阈值参数");
                    return;
                }
            }
            if (GlobalConst.FormConfigurationPrinting_AD_TP806L.Contains("," + printer.ModelName + ","))
            {
                Regex re = new Regex(@"^\d+$");
                if (re.IsMatch(txtAdThreshold.Text))
                {
                    int adThreshold = Convert.ToInt32(txtAdThreshold.Text);
                    Byte[] adThresholdCmd = new Byte[3] { 29, 73, 76 };

                    Byte[] adThresholdBytes = Int2Byte(adThreshold);
                    Byte[] packet = new Byte[adThresholdCmd.Length + adThresholdBytes.Length];

                    adThresholdCmd.CopyTo(packet, 0);
                    adThresholdBytes.CopyTo(packet, adThresholdCmd.Length);
                    this.printer.WriteData(packet, packet.Length);
                    P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                }
                else
                {
                    MessageBox.Show("请输入正确Ad阈值参数");
                    return;
                }
            }

            //
                //***
                if ((M_ParaArea == 0) && (GlobalConst.FactoryUnlock_N31BT.Contains("," + printer.ModelName + ",")))
                {
                    // Unlocking applies only in factory area 0 for models in this list, as in
                    // btnOK_Click.
                    this.P_GDS.DoActive(PrinterGDS.PARA_unlock_para);
                }
       
                //***
                if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + printer.ModelName + ","))
                {
                    bl_IsToDevReadSetKeyRes = true;
                }
                if ((bl_IsToDevReadSetKeyRes == false) && (System.IO.File.Exists(GlobalUtilityVar.GBasePath + "temp_IsDevReadSetKeyRes_20200325_095101.txt")))
                {
                    bl_IsToDevReadSetKeyRes = true;
                }


                
                if (GlobalConst.FTN_DevReadDoActiveRes.Contains("," + printer.ModelName + ","))
                {
                    bToDevReadDoActiveRes_DoSaveParamZone = true;
                }
                
                // Validation already passed above, so this writes the threshold whenever the
                // permission allows it.
                Action_SetAdThreshold(ref sTmpCtlTip2, bl_IsToDevReadSetKeyRes, ref bl_DevReadSetKeyRes, true, ref iSKRResultState);





                // The zone save follows the same model and flag rules as in btnOK_Click, and
                // result-read errors are ignored.
                if (GlobalConst.FTN_DoSaveParamZone.Contains("," + printer.ModelName + ","))
                {
                    if (GlobalDevBriteto.Is_DOSaveParamZone)
                    {

                        Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead02);

                        //
                        GlobalDalnerixVar.ClearReadBuffer(this.printer);
                        P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                        if (bToDevReadDoActiveRes_DoSaveParamZone)
                        {                           
                            try
                            {
                                bDevReadDoActiveRes_DoSaveParamZone = P_GDS.DevReadDoActiveRes_DoSaveParamZone(ref iDevReadDoActiveRes_DoSaveParamZone);
                            }
                            catch
                            {
                                //不处理
                            }
                        }         
                    }
                }
                else
                {
                    P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                }
                
                //***
                System.Threading.Thread.Sleep(100);
                this.printer.ReadOldData();
                // Unlike btnOK_Click, the reset here has no pauses around it.
                if ((GlobalConst.FTN_N_IsSendRestartWhenSetPara.Contains("," + printer.ModelName + ",") == false) && (GlobalCmnDalnerixVar.OemTC.Dev_IsNotSendRestartWhenSetPara != 1))
                {
                    this.P_GDS.DoActive(PrinterGDS.DO_reset_printer); //
                }
                //
                if (GlobalConst.FTN_SetOkTip_Type1.Contains("," + printer.ModelName + ",")) {
                    // The success text is chosen by the same model lists as in btnOK_Click.
                    System.Windows.Forms.MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SavingSettingOK);
                }
                else if (GlobalConst.FTN_SetOkTip_Type2.Contains("," + printer.ModelName + ","))
                {
                    System.Windows.Forms.MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SetOKRestaring);
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // Errors while closing the port are dropped, so they cannot replace the message
                // already shown.
                try
                {                   
                    if ((bl_IsOpenedBeforeMe == false) && (this.printer.IsPortOpen))
                    {
                        this.printer.ClosePort();
                    }
                }
                catch
                {
                }
                GlobalCmnVar.SetCursorStop(this);
                GlobalCmnVar.Cursor_OfTemp_OfOld_UseIsY = false;
            }
        }


        /// <summary>
        /// 设置状态栏提示
        /// </summary>
        /// <param name="tmpfTssTip">提示文字</param>
        private void SetTip1(string tmpfTssTip)
        {
            // Refresh redraws the strip right away, so the tip is visible even while the UI thread
            // is busy with port work.
            this.toolStripStatusLabelA.Text = tmpfTssTip;
            //*****
            statusStripA.Refresh();
        }
    }
}
