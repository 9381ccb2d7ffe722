/*
 * Selects a printer model and port, builds the printer and port objects, and decides which
 * function buttons of the form are enabled or shown. Selecting in ucPrinterListWithConfigure1
 * closes the old printer's port, sets portChanged, reloads model names and reruns the
 * button-rights pass. For two OemCompany values it also passes the printer to a main form. Port
 * data and port errors are marshalled onto the UI thread through btnQuit.Invoke, and incoming
 * bytes are appended to dataReceived until SetCurrentPort clears it. Most rights depend on
 * strPrinterName, which CheckButtonRightsByPrinterType sets, so that pass must run before anything
 * that reads the name.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.EntLib.Ports;
using BRITETO.ProvideBase;
using USBMan;

namespace JalnoTra
{
	public partial class FormFunctionTest : System.Windows.Forms.Form
	{
    /// <summary>
    /// Copies three localized strings into fields so they follow the culture that is current when
    /// this runs; CurrentCulture calls it after a language switch, and communicate later becomes
    /// the prefix of the port error message.
    /// </summary>
    private void setResouresPrinter()
    {
      this.choicePrinter = MyResources.choicePrinter;
      this.choiceCom = MyResources.choiceCom;
      this.communicate = MyResources.communicate;
    }
        /// <summary>
        /// Builds a new port from the list control's current settings and drops any bytes received
        /// so far, so data from the previous port is never joined with data from the new one. The
        /// error handler is attached to each new port object, and portChanged is cleared once the
        /// port matches the selection.
        /// </summary>
        private void SetCurrentPort()
        {
          IPortSettings portSettings = this.ucPrinterListWithConfigure1.GetCurrentPortSettings();
          this.currentPort = PortUtility.CreatePortObjectFromPortSettings(portSettings);
          this.dataReceived = null;
          this.currentPort.Error += new EventHandler(this.port_ErrorReceived);
          this.portChanged = false;
        }

        /// <summary>
        /// Event handler for a selection change in the printer list; all of the work is in
        /// Act_PrinterListChanged.
        /// </summary>
        private void PrinterListChanged(object sender, EventArgs e)
        {
          this.Act_PrinterListChanged();
        }

    /// <summary>
    /// Reacts to a new printer selection. The old printer's port is closed first, before the model
    /// changes. Model names are reloaded before Act_SetModelName and before the button-rights pass,
    /// because both read the current model. Any exception goes to the shared exception handler, and
    /// the debug probe after the try still runs.
    /// </summary>
    private void Act_PrinterListChanged()
    {
      if (GlobalUtilityVar.GIsDebug && this.printer != null)
      {
        this.printer.Get_iWhichProtocol_01_Temp();
      }
      try
      {
        if (this.printer != null)
        {
          this.printer.ClosePort();
        }
        // Marks the current printer and port as out of date; SetCurrentPort and SetCurrentPrinter
        // clear this flag again.
        this.portChanged = true;
        AddALineToRichTextBoxA("PrinterListChanged");
        GlobalDevBriteto.InitPara_ModelName();
        GlobalCmnDalnerixVar.CurrBriteto.InitPara_TheModelName();
        Act_SetModelName();
        Act_SetPortType();
        this.CheckButtonRightsByPrinterType();
        this.CheckButtonRightsByPrinterType__After();
        // Only these two OEM builds rebuild the printer at once and hand it to their main form;
        // other builds leave this.printer as it was.
        if (Standard.company == OemCompany.CompanyPT275HII)
        {
          this.Action_CheckSetCurrentPrinter(is_show_info: false);
          FormMain_PtcTstA.GFrmMain_PtcTstA.SetPrinter(this.printer);
        }
        else if (Standard.company == OemCompany.CompanyUniSmart)
        {
          this.Action_CheckSetCurrentPrinter(is_show_info: false);
          FormMain_Udst.GFrmMain_Udst.SetPrinter(this.printer);
        }
      }
      catch (Exception ex)
      {
        CurrentProvider.ExceptionHandler.ProcessException(this, ex);
      }
      if (GlobalUtilityVar.GIsDebug && this.printer != null)
      {
        this.printer.Get_iWhichProtocol_01_Temp();
      }
    }

        /// <summary>
        /// Creates the printer object for the type chosen in the list, applies the factory flag and
        /// port settings, and registers it globally. Button rights are checked before
        /// iWhichProtocol is set because CheckButtonRightsByPrinterType fills strPrinterName, which
        /// the protocol choice reads.
        /// </summary>
        private void SetCurrentPrinter()
        {
            string printerType = "";
            bool portIsNull = false;
            bool portIsOpen = false;
            string basName = "";
            printerType = this.ucPrinterListWithConfigure1.GetCurrentPrinterType();
            this.printer = PrinterUtility.CreatePrinterObject(printerType);
            this.printer.SetIsFactory1(GlobalConst.IsFactory);
            if (GlobalUtilityVar.GIsDebug)
            {
                portIsNull = this.printer.currentPort_IsNull();
            }
            this.printer.SetPortsettings(this.ucPrinterListWithConfigure1.GetCurrentPortSettings());
            if (GlobalUtilityVar.GIsDebug)
            {
                portIsNull = this.printer.currentPort_IsNull();
                portIsOpen = this.printer.currentPort_IsOpen();
            }

            this.printer.SetInitFlag(true);

            // Serial and USB style ports get a 500 read timeout here; a TCPIP port keeps whatever
            // timeout the printer object already had.
            if (printer.PortType != "TCPIP")
            { this.printer.ReadTimeout = 500; }
            
            // The connect-test button is disabled when the selected model's name is found in
            // NIsHaveConnectTestPrinterList.
            this.ucPrinterListWithConfigure1.btnConnectTest.Enabled = !GlobalConst.NIsHaveConnectTestPrinterList.Contains(Act_LtT_GetBritetoName(Act_Get_lstPrinter_Text_TrimIsN(), true, ref basName));

            
            this.CheckButtonRightsByPrinterType();
            this.CheckButtonRightsByPrinterType__After();
            // A model found in TSPL_PrinterList uses the TSPL protocol; every other model falls
            // back to ESC.
            this.printer.iWhichProtocol = GlobalConst.TSPL_PrinterList.Contains(this.strPrinterName) ? BasePrinter.TSPL_PROTOCOL : BasePrinter.ESC_PROTOCOL;

 
            // Registers the new printer globally, then clears portChanged because the printer now
            // matches the selection.
            GlobalDevBriteto.MY_SetPrinter(this.printer);
            this.portChanged = false;
        }

        /// <summary>
        /// Handles data from the port. Control.Invoke runs the delegate synchronously on the thread
        /// that owns btnQuit, so every append to dataReceived happens on the UI thread, one at a
        /// time.
        /// </summary>
        private void printerDataReceived(BRITETO.EntLib.Ports.DataReceivedEventArgs args) {

            this.btnQuit.Invoke((System.Action)delegate() 
            {
                DataReceivedAction(args.BytesReceived);
            });
        }

        /// <summary>
        /// Appends received bytes to dataReceived. If the event carried no bytes, up to 16 are read
        /// straight from currentPort and the array is trimmed to the count read. For example, a
        /// read of 5 gives a 5-byte array, and if 3 bytes were already held, the joined array is 8
        /// long with the new bytes at indexes 3 to 7. A read of 0 leaves the content unchanged.
        /// </summary>
        private void DataReceivedAction(byte[] data) {
          byte[] buffer = new byte[16];
          int count = 0;
          if (data == null || data.Length == 0)
          {
            count = this.currentPort.ReadData(buffer, 0, 16);
            data = new byte[count];
            for (int index = 0; index < count; ++index)
              data[index] = buffer[index];
          }
          // The first chunk after SetCurrentPort is kept by reference; later chunks always produce
          // a new combined array.
          if (this.dataReceived == null)
          {
            this.dataReceived = data;
          }
          else
          {
            byte[] joined = new byte[this.dataReceived.Length + data.Length];
            for (int index = 0; index < this.dataReceived.Length; ++index)
              joined[index] = this.dataReceived[index];
            for (int index = 0; index < data.Length; ++index)
              joined[this.dataReceived.Length + index] = data[index];
            this.dataReceived = joined;
          }
        }
        
        //接收错误
        private void port_ErrorReceived(object sender, EventArgs e)
        {

            // Port errors can arrive off the UI thread, so the message is shown through
            // btnQuit.Invoke, which blocks until the UI thread has handled it.
            this.btnQuit.Invoke((System.Action)delegate()
            {
                portErrorAction(e);
            });
        }
        
        private void portErrorAction(EventArgs e)
        {           
          // Wraps a new Exception in ExceptionData with the localized communicate prefix and the
          // event text, and asks the shared handler to display it.
          CurrentProvider.ExceptionHandler.ProcessException(this, new ExceptionData(new Exception(), this.communicate + e.ToString(), ExceptionAction.Display));
        }

        private void btnQuit_Click(object sender, System.EventArgs e)
        {            
            this.Close();
        }

        #region 语言
    /// <summary>
    /// Switches the current thread's culture and UI culture, stores the name in two globals,
    /// reloads the form's text and resources, then sets Program.isRun and closes the form. new
    /// CultureInfo throws CultureNotFoundException for an unknown name, and in that case nothing
    /// after it runs.
    /// </summary>
    private void CurrentCulture(string culture)
    {
      Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
      Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
      GlobalConst.CurCulture = culture;
      GlobalLangVar.MY_CurCulture = culture;
      Action_InitLanguage();
      this.setResouresPrinter();
      Refresh();
      Program.isRun = true;
      Close();
    }

    private void englishToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // English comes from a shared constant, while btnChangeLange_Click passes the literal
      // "en-US".
      string culture = GlobalConstVar.Culture_en_US;
      this.CurrentCulture(culture);


    }

    private void chineseToolStripMenuItem_Click(object sender, EventArgs e)
    {
      string culture = "zh-CN";//CN为中国简体 TW繁体
      this.CurrentCulture(culture);
    }

    private void chinesehToolStripMenuItem_Click(object sender, EventArgs e)
    {
      string culture = "zh-TW";
      this.CurrentCulture(culture);
    }
    private void PortugueseToolStripMenuItem_Click(object sender, EventArgs e)
    {
      string culture = "pt-BR";
      this.CurrentCulture(culture);
    }
    private void SpaishToolStripMenuItem_Click(object sender, EventArgs e)
    {
      string culture = "es-VE";
      this.CurrentCulture(culture);
    }

        /// <summary>
        /// Picks the culture from the button's caption. The first character test is checked before
        /// the "English" test, so a caption containing both gives zh-TW, and any other caption
        /// gives zh-CN.
        /// </summary>
        private void btnChangeLange_Click(object sender, EventArgs e)
        {
            string culture;
            if (btnChangeLange.Text.Contains("繁"))
            {
                culture = "zh-TW";
            }
            else if (btnChangeLange.Text.Contains("English"))
            {
                culture = "en-US";
            }
            else 
            {
                culture = "zh-CN";
            }
            this.CurrentCulture(culture);
        }

        #endregion

    private void helpDocumentationToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // The help form gets the UI culture name, for example "pt-BR" after the Portuguese menu
      // item, which lets it choose its own content.
      string cultureName = Thread.CurrentThread.CurrentUICulture.Name;
      FormPrinterTestHelp formPrinterTestHelp = new FormPrinterTestHelp(cultureName);
      formPrinterTestHelp.Show();
    }

    private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
    {
      FormPrinterTestAbout formPrinterTestAbout = new FormPrinterTestAbout();
      formPrinterTestAbout.Show();
    }

    /// <summary>
    /// Prepares the form on load: sets the mode flags and culture, applies model names and button
    /// rights, stops two server processes, then sets menu visibility and, for some builds, the
    /// current printer.
    /// </summary>
    private void FormFunctionTest_Load(object sender, EventArgs e)
        {
            string basName = "";
            bool flag_isSetCurrentPrinter = false;
            if (GlobalUtilityVar.GIsDebug && this.printer != null)
            {
                this.printer.Get_iWhichProtocol_01_Temp();
            }
            // Both flags need an exact match with Program.ProgramType, so at most one of them is
            // true, and neither is true for any other argument.
            GlobalConst.IsFactory = (Program.ProgramType == "-Factory");
            GlobalConst.IsDQA = (Program.ProgramType == "-DQA");
            // An empty stored culture falls back to the thread's current culture name, for example
            // "es-VE".
            if (GlobalConst.CurCulture == "")
            {
                GlobalConst.CurCulture = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
            }
            SetFormFunctionTestText(is_IsChange_DevPort_Action: true);
            Act_SetIsFactory();
            Act_SetModelName();
            this.CheckButtonRightsByPrinterType();
            this.CheckButtonRightsByPrinterType__After();

            this.ucPrinterListWithConfigure1.btnConnectTest.Enabled = !GlobalConst.NIsHaveConnectTestPrinterList.Contains(Act_LtT_GetBritetoName(Act_Get_lstPrinter_Text_TrimIsN(), true, ref basName));

            // Each process named DALNERIXServer or KMServer is killed, and a flag records that it
            // was found. The try is inside the for loop, so the exception only skips that one
            // process.
            System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcesses();
            for (int i = 0; i < processes.Length; i++)
            try
            {
                if (processes[i].ProcessName == "DALNERIXServer")
                {
                    this._IsDALNERIX = true;
                    processes[i].Kill();
                }
                if (processes[i].ProcessName == "KMServer")
                {
                    this._IsKM = true;
                    processes[i].Kill();
                }
            }
            catch (InvalidOperationException) { } // Mono 取名时进程已退出：跳过该进程
            if (GlobalUtilityVar.GIsDebug && !menuStrip1.Visible)
            {
                this.menuStrip1.Visible = true;
            }
            // flag_isSetCurrentPrinter starts false, so in either OEM branch the printer is always
            // set here. The flag then stops the debug block below from setting it a second time.
            if (Standard.company == OemCompany.CompanyPT275HII)
            {
                if (!flag_isSetCurrentPrinter)
                {
                    flag_isSetCurrentPrinter = true;
                    Action_CheckSetCurrentPrinter(is_show_info: false);
                    FormMain_PtcTstA.GFrmMain_PtcTstA.SetPrinter(this.printer);
                }
            }
            else if (Standard.company == OemCompany.CompanyUniSmart)
            {
                if (!flag_isSetCurrentPrinter)
                {
                    flag_isSetCurrentPrinter = true;
                    Action_CheckSetCurrentPrinter(is_show_info: false);
                    FormMain_Udst.GFrmMain_Udst.SetPrinter(this.printer);
                }
            }
            // In debug mode, after the diagnostic calls, the printer is set only if no OEM branch
            // has already done so; ShowFrmCommands then receives this.printer.
            if (GlobalUtilityVar.GIsDebug)
            {
                GlobalDalnerixVar.DoTestAfterMainFormOk();
                GlobalDalnerixVar.ShowSetupWarn();
                if (!flag_isSetCurrentPrinter)
                {
                    flag_isSetCurrentPrinter = true;
                    Action_CheckSetCurrentPrinter(is_show_info: false);
                }
                GlobalCmnDalnerixVar.ShowFrmCommands(this.printer);
            }
            // The test menu is shown only when the debug switch was passed in the arguments, and
            // mitemTestA only in debug mode; both start hidden.
            this.testToolStripMenuItem.Visible = false;
            if (GlobalUtilityVar.GIsDbgInArgs)
            {
                this.testToolStripMenuItem.Visible = true;
            }
            this.mitemTestA.Visible = false;
            if (GlobalUtilityVar.GIsDebug)
            {
                this.mitemTestA.Visible = true;
            }
            if (GlobalUtilityVar.GIsDebug && this.printer != null)
            {
                this.printer.Get_iWhichProtocol_01_Temp();
            }
            if (Standard.company == OemCompany.CompanyPT275HII)
            {
                FormMain_PtcTstA gCreateIs_OfFrmMain_PtcTstA = FormMain_PtcTstA.GCreateIs_OfFrmMain_PtcTstA;
            }
            if (GlobalUtilityVar.IsDbgF1OfRealIsY())
            {
                Test_LangVisibleSetOrOther();
            }
            if (GlobalUtilityVar.IsDbgF1OfRealIsY() && Standard.BRITETOSupportPrinterList_Style_Type == GlobalConstVar.CV_BRITETOSupportPrinterList_Style__02_DalnerixPosPrts)
            {
                GlobalCmnVar.ShowDefMsg("TEST - Dalnerix Pos (INFONO:20210818_090800)" + GlobalUtilityVar.IsDbgF1OfRealIsY_LangStr());
            }
        }
        #region btnsVisible

        //枚举各种可显示按钮函数

    private void Act_SetPos_btnFWUpdate()
    {
      // With the tab-control layout, pnlToolA is placed 12 pixels below the bottom of tabcMain;
      // for example, Top 40 and Height 300 give 352. Otherwise it goes back to the saved
      // M_pnlToolA_Top. The other tool buttons then take btnFWUpdate's Top. btnOpFwUpdate is moved
      // into pnlToolA just to the right of btnFWUpdate, at the same height, and hidden. Callers
      // must place tabcMain before this runs.
      string britetoNameForTCom = GlobalCmnDalnerixVar.ModelName2ModelName(this.strPrinterName);
      if (GlobalCmnVar.ContainsBritetoName(britetoNameForTCom, GlobalConst.FTN_MainForm_tabcMainStyle__02_UseIsY))
      {
        this.pnlToolA.Top = this.tabcMain.Top + this.tabcMain.Height + 12;
      }
      else
      {
        this.pnlToolA.Top = this.M_pnlToolA_Top;
      }
      this.btnFWUpt.Top = this.btnFWUpdate.Top;
      this.btnChangeLange.Top = this.btnFWUpdate.Top;
      this.btnQuit.Top = this.btnFWUpdate.Top;
      this.btnOpFwUpdate.Parent = this.pnlToolA;
      this.btnOpFwUpdate.Top = this.btnFWUpdate.Top;
      this.btnOpFwUpdate.Left = this.btnFWUpdate.Left + this.btnFWUpdate.Width;
      this.btnOpFwUpdate.Height = this.btnFWUpdate.Height;
      this.btnOpFwUpdate.Visible = false;
    }
    private void Act_ChkButtonRightsByPrinterType_btnFontDownload(string tmpfDevPort)
    {
      bool byModel = false;
      bool byPort = false;
      // Enabled unless the model is in NIsbtnFontDownload, or the port is COM and the model is in
      // IsbtnFontDownload_COMNot. For example, a model only in the COM list is disabled on COM but
      // enabled on USB.
      this.btnFontDownload.Enabled = (!GlobalConst.NIsbtnFontDownload.Contains(this.strPrinterName) && (!(tmpfDevPort == "COM") || !GlobalConst.IsbtnFontDownload_COMNot.Contains(this.strPrinterName)));
      if (GlobalUtilityVar.GIsDebug)
      {
        byModel = GlobalConst.NIsbtnFontDownload.Contains(this.strPrinterName);
        byPort = GlobalConst.IsbtnFontDownload_COMNot.Contains(this.strPrinterName);
        byModel = !GlobalConst.NIsbtnFontDownload.Contains(this.strPrinterName);
        byPort = !(tmpfDevPort == "COM") || !GlobalConst.IsbtnFontDownload_COMNot.Contains(this.strPrinterName);
      }
      // In factory mode a model that was disabled can be turned back on by
      // IsbtnFontDownloadWhenIsFactory; this step never disables the button.
      if (!this.btnFontDownload.Enabled && GlobalConst.IsFactory)
      {
        this.btnFontDownload.Enabled = GlobalConst.IsbtnFontDownloadWhenIsFactory.Contains(this.strPrinterName);
      }
    }

    /// <summary>
    /// Decides btnFWUpdate by the first rule that applies. USB with the USB firmware-update
    /// feature, or USB with the DFU type-1 feature and a DFU_Command entry, enables it and returns
    /// early. COM for a model in NotUpdateByCom disables it. A model in any YModem list is enabled
    /// only on the port type of a list it belongs to. Every other model is enabled unless it is in
    /// NIsbtnDFU.
    /// </summary>
    private void Act_ChkButtonRightsByPrinterType_btnFWUpdate(string tmpfDevPort)
    {
      bool decided = false;
      string ftnVal = "";
      if (!decided && tmpfDevPort == "USB" && GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(this.strPrinterName), GlobalConst.FTN_FormFunctionTest_btnFWUpdateEnabled_DevPortUSB__01_IsY))
      {
        this.btnFWUpdate.Enabled = true;
        decided = true;
      }
      if (!decided && GlobalDalnerixFuncFTN.GetFTNIsByModelName(GlobalCmnDalnerixVar.ModelName2ModelName(this.strPrinterName), GlobalConstVar.CFTNNo_DFU_Type1_DfuFile, ref ftnVal) && GlobalConst.DFU_Command.Contains(this.strPrinterName) && tmpfDevPort == "USB")
      {
        this.btnFWUpdate.Enabled = true;
        decided = true;
      }
      if (decided)
      {
        return;
      }
      if (tmpfDevPort == "COM" && GlobalConst.NotUpdateByCom.Contains(this.strPrinterName))
      {
        this.btnFWUpdate.Enabled = false;
      }
      else if ((this.Act_Get_lstPrinter_Text_TrimIsN() != "" && (GlobalConst.DFU_YModemCOM.Contains(this.strPrinterName) || GlobalConst.DFU_YModemUSB.Contains(this.strPrinterName))) || GlobalConst.DFU_YModemTCPIP.Contains(this.strPrinterName))
      {
        // Enabled only when the port matches a YModem list that holds the model: USB with
        // DFU_YModemUSB, COM with DFU_YModemCOM, or Ethernet with DFU_YModemTCPIP. A model only in
        // DFU_YModemUSB is therefore disabled on COM.
        if (!(tmpfDevPort == "USB" && GlobalConst.DFU_YModemUSB.Contains(this.strPrinterName)) && (!(tmpfDevPort == "COM") || !GlobalConst.DFU_YModemCOM.Contains(this.strPrinterName)) && !(tmpfDevPort == GlobalConstVar.PortTypeB_ETH && GlobalConst.DFU_YModemTCPIP.Contains(this.strPrinterName)))
        {
          this.btnFWUpdate.Enabled = false;
        }
        else
          this.btnFWUpdate.Enabled = true;
      }
      else
        this.btnFWUpdate.Enabled = !GlobalConst.NIsbtnDFU.Contains(this.strPrinterName);
    }
    /// <summary>
    /// The current model object decides first: if it reports that it has this property, its value
    /// is used. Otherwise the button is enabled unless the model is in NIsbtnManageImage.
    /// </summary>
    private void Act_ChkButtonRightsByPrinterType_btnManageImage(string tmpfBritetoName, string tmpfDevPort)
    {
      bool rtnbolXy = false;
      bool decided = false;
      bool flaguse_IsHaveProp = false;
      bool visible = false;
      if (!decided)
      {
        GlobalCmnDalnerixVar.CurrBriteto.GetEnabledByBriteto_FormFunctionTest_btnManageImage(ref flaguse_IsHaveProp, ref visible);
        if (flaguse_IsHaveProp)
        {
          rtnbolXy = visible;
          decided = true;
        }
      }
      if (!decided)
      {
        rtnbolXy = !GlobalConst.NIsbtnManageImage.Contains(this.strPrinterName);
        decided = true;
      }
      this.btnManageImage.Enabled = rtnbolXy;
    }
    /// <summary>
    /// Same order as btnManageImage. The factory-mode list can only turn the button on, and only
    /// when the decision falls back to the lists, not when the model object has decided.
    /// </summary>
    private void Act_ChkButtonRightsByPrinterType_btnDownloadImageFMode(string tmpfBritetoName, string tmpfDevPort)
    {
      bool rtnbolXy = false;
      bool decided = false;
      bool flaguse_IsHaveProp = false;
      bool visible = false;
      if (!decided)
      {
        GlobalCmnDalnerixVar.CurrBriteto.GetEnabledByBriteto_FormFunctionTest_btnDownloadImageFMode(ref flaguse_IsHaveProp, ref visible);
        if (flaguse_IsHaveProp)
        {
          rtnbolXy = visible;
          decided = true;
        }
      }
      if (!decided)
      {
        rtnbolXy = !GlobalConst.NIsbtnDownloadImageFMode.Contains(this.strPrinterName);
        if (GlobalConst.IsFactory && !rtnbolXy)
          rtnbolXy = GlobalConst.IsbtnDownloadImageFModeWhenIsFactory.Contains(this.strPrinterName);
        decided = true;
      }
      this.btnDownloadImageFMode.Enabled = rtnbolXy;
    }
    private void Act_ChkButtonRightsByPrinterType_btnComplexTest(string tmpfBritetoName, string tmpfDevPort)
    {
      // Complex test is enabled by default and disabled only for models in the FTN list that hides
      // it.
      bool setbool = true;
      if (GlobalConst.FTN_MainFm_btnComplexTest_Visible__02_IsN.Contains(tmpfBritetoName))
      {
        setbool = false;
      }
      this.btnComplexTest.Enabled = setbool;
    }
        /// <summary>
        /// Recomputes every model-dependent button, the connect-test state and colour, the layout,
        /// and the info text for the current list selection. Callers run it before anything that
        /// reads strPrinterName.
        /// </summary>
        private void CheckButtonRightsByPrinterType()
        {
            string str = "";
            string basName = "";
            bool is_Act_SetPrinterType_IsEql_PrinterStr = false;

            // The model name is wrapped in commas, and every GlobalConst list lookup below
            // receives it in this form.
            this.strPrinterName = "," + Act_LtT_GetBritetoName(Act_Get_lstPrinter_Text_TrimIsN(), true, ref basName) + ",";
            string tmpfDevPort = "";
            // The port type is looked up only when the trimmed list text is non-empty. Otherwise
            // it stays "", so every COM, USB and Ethernet comparison in the helpers is false.
            if (Act_Get_lstPrinter_Text_TrimIsY().Length > 0)
            {
                tmpfDevPort = Act_LtT_GetBritetoPortType(Act_Get_lstPrinter_Text_TrimIsN(), is_add_comma: true);
            }
            
            // Without a printer object, CanCheckConnected keeps its previous value. With one, it
            // is true unless the model is listed as having no connect test, and the printer's
            // SupportBidi or the PPTII_Serial list can turn it back on.
            if (printer != null)
            {
                this.ucPrinterListWithConfigure1.CanCheckConnected = !GlobalConst.NIsHaveConnectTestPrinterList.Contains(strPrinterName) || this.printer.SupportBidi || GlobalConst.PPTII_Serial.Contains(strPrinterName);
            }
            // Models whose connect test only opens the port get the HotTrack colour on the button;
            // all others get the normal text colour.
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.CurrBriteto.TheModelName, GlobalConst.FTN_GetConnectTest_DoStyle__01_JustOpenPort))
            {
              this.ucPrinterListWithConfigure1.btnConnectTest.ForeColor = SystemColors.HotTrack;
            }
            else
            {
              this.ucPrinterListWithConfigure1.btnConnectTest.ForeColor = SystemColors.ControlText;
            }

            // The helper order does not matter for correctness here, because each helper writes
            // only its own button and reads strPrinterName and tmpfDevPort, which are already set.
            Act_ChkButtonRightsByPrinterType_btnFWUpdate(tmpfDevPort);
            Act_ChkButtonRightsByPrinterType_btnComplexTest(strPrinterName, tmpfDevPort);                
            Act_ChkButtonRightsByPrinterType_btnManageImage(strPrinterName, tmpfDevPort);                
            Act_ChkButtonRightsByPrinterType_btnFontDownload(tmpfDevPort);
            Act_ChkButtonRightsByPrinterType_btnDownloadImageFMode(strPrinterName, tmpfDevPort);
            btnCodePageSetting.Enabled = !GlobalConst.NIsbtnCodePageSetting.Contains(strPrinterName);
            btnParameterSetting.Enabled = GlobalConst.IsbtnParameterSetting.Contains(strPrinterName);                
            // Advanced settings take two steps. When IsAdvancedSettings allows them, the final
            // state is "not in NoAnySet"; otherwise only the opt-in lists of
            // IsAdvancedSettings_Part3 can enable the button.
            btnAdvancedSettings.Enabled = IsAdvancedSettings();                
            btnPrinterTest.Enabled = !GlobalConst.NoAnyTest.Contains(strPrinterName);

            

            bool tempIsEnabled_btnAdvancedSettings = false;
            if (btnAdvancedSettings.Enabled)
            {                
                tempIsEnabled_btnAdvancedSettings = IsAdvancedSettings_Part2();
            }
            else
            {                
                tempIsEnabled_btnAdvancedSettings = IsAdvancedSettings_Part3();
            }
            btnAdvancedSettings.Enabled = tempIsEnabled_btnAdvancedSettings;

            // Each of the following main-form buttons is visible exactly when the model is in its
            // own visibility list, and hidden otherwise.
            if (GlobalConst.FTN_MainFm__btnOfMainFm_PrintConfigInfo_Visible__01_IsY.Contains(strPrinterName))
            {
                btnOfMainFm_PrintConfigInfo.Visible = true;
            }
            else
            {
                btnOfMainFm_PrintConfigInfo.Visible = false;
            }
            if (GlobalConst.FTN_MainFm__btnOfMainFm_PrintText_Visible__01_IsY.Contains(strPrinterName))
            {
                btnOfMainFm_PrintText.Visible = true;
            }
            else
            {
                btnOfMainFm_PrintText.Visible = false;
            }
            if (GlobalConst.FTN_MainFm__btnOfMainFm_btnStartLearn_Visible__01_IsY.Contains(strPrinterName))
            {
                btnOfMainFm_btnStartLearn.Visible = true;
            }
            else
            {
                btnOfMainFm_btnStartLearn.Visible = false;
            }
            if (GlobalConst.FTN_MainFm__btnOfMainFm_btnFrontLearn_Visible__01_IsY.Contains(strPrinterName))
            {
                btnOfMainFm_btnFrontLearn.Visible = true;
            }
            else
            {
                btnOfMainFm_btnFrontLearn.Visible = false;
            }
            if (GlobalConst.FTN_MainFm__btnOfMainFm_btnFactorySetting_Visible__01_IsY.Contains(strPrinterName))
            {
                btnOfMainFm_btnFactorySetting.Visible = true;
            }
            else
            {
                btnOfMainFm_btnFactorySetting.Visible = false;
            }
            if (GlobalConst.FTN_MainFm__btnOfMainFm_btnHeadLength_Visible__01_IsY.Contains(strPrinterName))
            {
                btnOfMainFm_btnHeadLength.Visible = true;
            }
            else
            {
                btnOfMainFm_btnHeadLength.Visible = false;
            }

            #region rtxtMain_Info_Init

            // is_Act_SetPrinterType_IsEql_PrinterStr is a local that is always false, so when
            // M_GetWidth_IsY is set the resize below always runs.
            if ( this.M_GetWidth_IsY)
            {
                if (!is_Act_SetPrinterType_IsEql_PrinterStr)
                {
                    int iNOfDo_OfrthInSize = GlobalCmnDalnerixVar.OemTC.M_MainFm_SetFormsize_WhenSelectpriner_SupportStyle;
                }
                if (!is_Act_SetPrinterType_IsEql_PrinterStr)
                {
                    // Models in FTN_MainForm_Size__02 get the saved height plus 64, for example
                    // 480 becomes 544. All other models get the saved size back.
                    if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(this.strPrinterName), GlobalConst.FTN_MainForm_Size__02))
                    {
                        this.SetFormsize_WhenSelectpriner(M_Width_OfOld, M_Height_OfOld+64, GlobalConstVar.CV_SetFormsize__01_WH);
                    }
                    else
                    {
                        this.SetFormsize_WhenSelectpriner(this.M_Width_OfOld, this.M_Height_OfOld, GlobalConstVar.CV_SetFormsize__01_WH);
                    }
                }
            }
            //init tabControl
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(this.strPrinterName), GlobalConst.FTN_MainForm_tabcMainStyle__02_UseIsY))
            {
                // Tab layout: tabcMain is shown 6 pixels wider and 32 pixels taller than the saved
                // size, and grpBtnRgts moves into the tab page at 0,0. Otherwise tabcMain is
                // hidden and grpBtnRgts returns to the form at the saved tab position.
                // Act_SetPos_btnFWUpdate runs after this in both cases, because it reads
                // tabcMain's Top and Height.
                this.tabcMain.Visible = true;
                this.tabcMain.Top = this.M_tabcMain_Top;
                this.tabcMain.Left = this.M_tabcMain_Left;
                this.tabcMain.Width = this.M_tabcMain_Width + 6 ;
                this.tabcMain.Height = this.M_tabcMain_Height + 32;
                
                this.grpBtnRgts.Parent = this.tabpMain_OpBtn;
                this.grpBtnRgts.Top = 0;
                this.grpBtnRgts.Left = 0;
                this.grpBtnRgts.Width = this.M_tabcMain_Width;
                this.grpBtnRgts.Height = this.M_tabcMain_Height;
                this.Act_SetPos_btnFWUpdate();
            }
            else
            {
                this.tabcMain.Visible = false;
                
                this.grpBtnRgts.Parent = this;
                this.grpBtnRgts.Top = this.M_tabcMain_Top;
                this.grpBtnRgts.Left = this.M_tabcMain_Left;
                this.grpBtnRgts.Width = this.M_tabcMain_Width;
                this.grpBtnRgts.Height = this.M_tabcMain_Height;
                this.Act_SetPos_btnFWUpdate();
            }
            // The info box is reset before lines are added, so text added for a previous model
            // does not remain.
            this.rtxtMain_Info_Init();

            // Only for models in this FTN list, several lines are added describing the firmware
            // update request, packet size and packet header, each passed through GetLangDStr for
            // translation.
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(this.strPrinterName), GlobalConst.FTN_rtxt_Fw__01_Bin_WithDoEnterOtaInHead_WithDoOtaInPacket))
            {
                str = "";
                str += GlobalUtilityVar.GetLangDStr("固件更新方式:");
                str += GlobalUtilityVar.GetLangDStr("固件更新请求指令:") + "[0x1b][0x1c]& V1 do \"enter_ota\"" + GlobalUtilityVar.GetLangDStr("[回车][换行]");
                this.rtxtMain_Info_AddALine(str);
                str = "";
                str += GlobalUtilityVar.GetLangDStr("分包大小:");
                str += GlobalUtilityVar.GetLangDStr("通过指令从固件获取");
                this.rtxtMain_Info_AddALine(str);
                str = "";
                str += GlobalUtilityVar.GetLangDStr("分包信息:");
                str += GlobalUtilityVar.GetLangDStr("每个分包的前面有 [0x1b][0x1c] & V1 do \"ota\" 回车字符 换行字符 (共17个字节)");
                this.rtxtMain_Info_AddALine(str);
                str = "";
                str += GlobalUtilityVar.GetLangDStr("机型-票据打印机:");
                // The supported model names come from GlobalPrintConst getters, with one literal
                // name in between; the later categories have empty brackets.
                str += "[" + GlobalPrintConst.GetDef__CModelName_1073() + "]";
                str += "[TP585]";
                str += "[" + GlobalPrintConst.GetDef__CModelName_1062() + "]";
                this.rtxtMain_Info_AddALine(str);
                str = "";
                str += GlobalUtilityVar.GetLangDStr("机型-便携打印机:");
                str += "[" + "" + "]";
                this.rtxtMain_Info_AddALine(str);
                str = "";
                str += GlobalUtilityVar.GetLangDStr("机型-标签打印机:");
                str += "[" + "" + "]";
                this.rtxtMain_Info_AddALine(str);
                str = "";
                str += GlobalUtilityVar.GetLangDStr("机型-其他打印机:");
                str += "[" + "" + "]";
                this.rtxtMain_Info_AddALine(str);
            }

            #endregion
        }

        /// <summary>
        /// Returns true when the model is in YesAnySet_OfSwitchProgrammer and the switch-programmer
        /// flag is set, or when it is in YesAnySet_1; otherwise false. decided starts false, so the
        /// check always runs.
        /// </summary>
        private bool IsAdvancedSettings_Part3()
        {
            bool rtnbolXy = false;
            bool decided = false;
            if (!decided)
            {
                if (((GlobalConst.YesAnySet_OfSwitchProgrammer.Contains(strPrinterName) && GlobalUtilityVar.GSwitchProgrammer) || GlobalConst.YesAnySet_1.Contains(strPrinterName)))
                {
                    rtnbolXy = true;
                    decided = true;
                }
            }
            return rtnbolXy;
        }

        /// <summary>
        /// Allows advanced settings for every model not found in NoAnySet.
        /// </summary>
        private bool IsAdvancedSettings_Part2()
        {
            return !GlobalConst.NoAnySet.Contains(strPrinterName);
        }

        #endregion



    }

}
