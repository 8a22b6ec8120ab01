/*
 * Defines a panel that lists external companies in a grid and carries a button bound to the report
 * parameter ExtCompanyList. The constructor runs InitializeComponent, which creates a dataset and
 * binds the grid to its ExtCompanyList table. The grid defines 114 columns but hides all except
 * ExtCompanyID and ExtCompanyName, and sorts ExtCompanyID ascending.
 */
namespace Erp.UI.Proc.Mobile
{
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Ice.Lib.ExtendedProps;
    using Ice.Lib.Searches;
    using Ice.Lib.Framework;
    using Ice.Lib.Customization;
    using Ice.Lib.Data;
    using Ice.BO;
    using Ice.UI.FormFunctions;
    using Ice.Core;

    /// <summary>
    /// Panel that shows the list of external companies in a grid.<br />
    /// For more detailed information, review the contents of the
    /// <see cref="ExtCompanyPanel"/>
    /// and
    /// <see cref="ExtCompanyListDataSet"/>.
    /// </summary>
    public  class ExtCompanyPanel : Ice.Lib.Framework.EpiBasePanel
    {
        /// <summary />
        public Ice.Lib.Framework.EpiUltraGrid grdExtCompany;
        /// <summary />
        private Ice.Lib.Framework.EpiButton btnExtCompanyList;

        /// <summary />
        private Ice.BO.ExtCompanyListDataSet extCompanyListDataSet1;

        /// <summary>
        /// Nothing in this class assigns it, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary />
        public ExtCompanyPanel()
        {
            // This call is required by the Windows.Forms Designer.
            this.InitializeComponent();
        }

        /// <summary />
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call; managed components are released
            // only then.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Runs on both paths, so base-class cleanup happens whether or not components exists.
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ExtCompanyList", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtCompanyPanel));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExtSystemID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TransferMethod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExtCompanyID", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IncomingDir");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutgoingDir");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SendCustomer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SendProspect");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SendSuspect");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SendVend");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SendPart");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SendShip");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SendARInv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RcvARInv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SendAPInv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RcvAPInv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("APPurchType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ListDelimiter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SendAckToQue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ICTrading");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ICVendorNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ICCustNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExtCustID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExtVendorID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("APDiscount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuxPrgmType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuxPrgmName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SendPOSugg");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastConDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastConTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastFailedDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastFailedTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TransferDays");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Character01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Character02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Character03");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Character04");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Character05");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Character06");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Character07");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Character08");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Character09");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Character10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number03");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number04");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number05");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number06");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number07");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number08");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number09");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date03");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date04");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date05");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox03");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox04");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox05");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PONumBlockSize");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PONumBlockReorderPoint");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PONumBlockWarnPoint");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AppServerName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AppServerURL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameServerHost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameServerService");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefaultPlant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrencyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SendGLAccounts");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AllowGJAlloc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AllowAPAlloc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JrnGroupPrefix");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AutoPostGJ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JournalCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExtCompanyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CPayGroupPrefix");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CPayAutoPost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CPayLegalNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AutoLoadCust");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AutoLoadVend");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AutoLoadPart");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InactivateLogging");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BitFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SendRev");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SendPerCon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AllowAPPurchType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableCPayGroup");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableCPayLegal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DispCPayParent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableARIntercompany");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExtSystemExtSystemName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JournalCodeJrnlDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkCustomerBTName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkCustomerCustID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkCustomerName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkVendorAddress1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkVendorCity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkVendorDefaultFOB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkVendorTermsCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkVendorAddress2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkVendorCountry");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkVendorName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkVendorVendorID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkVendorAddress3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkVendorCurrencyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkVendorState");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkVendorZIP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            this.grdExtCompany = new Ice.Lib.Framework.EpiUltraGrid();
            this.extCompanyListDataSet1 = new Ice.BO.ExtCompanyListDataSet();
            this.btnExtCompanyList = new Ice.Lib.Framework.EpiButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdExtCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extCompanyListDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdExtCompany
            // 
            this.grdExtCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdExtCompany.BaseCurrencyCols = new string[0];
            this.grdExtCompany.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdExtCompany.DataSource = this.extCompanyListDataSet1.ExtCompanyList;
            this.grdExtCompany.DisabledColumns = new string[0];
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 143;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 9;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 10;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 12;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 13;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 14;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 15;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 16;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 17;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 18;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 19;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 20;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 21;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 22;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 23;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 24;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 25;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 26;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 27;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 28;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 29;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 30;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 31;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 32;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 33;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 34;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 35;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 36;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 37;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 38;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 39;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 40;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 41;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 42;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 43;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 44;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 45;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 46;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 47;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 48;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 49;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 50;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 51;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 52;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 53;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 54;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 55;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 56;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 57;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 58;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 59;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 60;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 61;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 62;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 63;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 64;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 65;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 66;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.VisiblePosition = 67;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.Header.VisiblePosition = 68;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.Header.VisiblePosition = 69;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 70;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.Header.VisiblePosition = 71;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.Header.VisiblePosition = 72;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 73;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 74;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 75;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 76;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.VisiblePosition = 77;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.Header.VisiblePosition = 78;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 79;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.Header.VisiblePosition = 80;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.Header.VisiblePosition = 81;
            ultraGridColumn80.Header.VisiblePosition = 82;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.Header.VisiblePosition = 83;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.Header.VisiblePosition = 84;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.Header.VisiblePosition = 85;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn84.Header.VisiblePosition = 86;
            ultraGridColumn84.Hidden = true;
            ultraGridColumn85.Header.VisiblePosition = 87;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn86.Header.VisiblePosition = 88;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn87.Header.VisiblePosition = 89;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn88.Header.VisiblePosition = 90;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn89.Header.VisiblePosition = 91;
            ultraGridColumn89.Hidden = true;
            ultraGridColumn90.Header.VisiblePosition = 92;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn91.Header.VisiblePosition = 93;
            ultraGridColumn91.Hidden = true;
            ultraGridColumn92.Header.VisiblePosition = 94;
            ultraGridColumn92.Hidden = true;
            ultraGridColumn93.Header.VisiblePosition = 95;
            ultraGridColumn93.Hidden = true;
            ultraGridColumn94.Header.VisiblePosition = 96;
            ultraGridColumn94.Hidden = true;
            ultraGridColumn95.Header.VisiblePosition = 97;
            ultraGridColumn95.Hidden = true;
            ultraGridColumn96.Header.VisiblePosition = 98;
            ultraGridColumn96.Hidden = true;
            ultraGridColumn97.Header.VisiblePosition = 99;
            ultraGridColumn97.Hidden = true;
            ultraGridColumn97.Width = 154;
            ultraGridColumn98.Header.VisiblePosition = 100;
            ultraGridColumn98.Hidden = true;
            ultraGridColumn99.Header.VisiblePosition = 101;
            ultraGridColumn99.Hidden = true;
            ultraGridColumn100.Header.VisiblePosition = 102;
            ultraGridColumn100.Hidden = true;
            ultraGridColumn101.Header.VisiblePosition = 103;
            ultraGridColumn101.Hidden = true;
            ultraGridColumn102.Header.VisiblePosition = 104;
            ultraGridColumn102.Hidden = true;
            ultraGridColumn103.Header.VisiblePosition = 105;
            ultraGridColumn103.Hidden = true;
            ultraGridColumn104.Header.VisiblePosition = 106;
            ultraGridColumn104.Hidden = true;
            ultraGridColumn105.Header.VisiblePosition = 107;
            ultraGridColumn105.Hidden = true;
            ultraGridColumn106.Header.VisiblePosition = 108;
            ultraGridColumn106.Hidden = true;
            ultraGridColumn107.Header.VisiblePosition = 109;
            ultraGridColumn107.Hidden = true;
            ultraGridColumn108.Header.VisiblePosition = 110;
            ultraGridColumn108.Hidden = true;
            ultraGridColumn109.Header.VisiblePosition = 111;
            ultraGridColumn109.Hidden = true;
            ultraGridColumn110.Header.VisiblePosition = 112;
            ultraGridColumn110.Hidden = true;
            ultraGridColumn111.Header.VisiblePosition = 113;
            ultraGridColumn111.Hidden = true;
            ultraGridColumn112.Header.VisiblePosition = 114;
            ultraGridColumn112.Hidden = true;
            ultraGridColumn113.Header.VisiblePosition = 115;
            ultraGridColumn113.Hidden = true;
            ultraGridColumn114.Header.VisiblePosition = 6;
            ultraGridColumn114.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114});
            this.grdExtCompany.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdExtCompany.DisplayLayout.MaxBandDepth = 1;
            this.grdExtCompany.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grdExtCompany.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdExtCompany.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.grdExtCompany.DocCurrencyCols = new string[0];
            this.grdExtCompany.EpiBinding = "extCompanyList";
            this.grdExtCompany.EpiGuid = "28070f1d-69c0-49ff-90c4-4d1553f2e12d";
            this.grdExtCompany.Location = new System.Drawing.Point(6, 32);
            this.grdExtCompany.Name = "grdExtCompany";
            this.grdExtCompany.PreserveColSettings = new string[0];
            this.grdExtCompany.Size = new System.Drawing.Size(528, 310);
            this.grdExtCompany.TabIndex = 54;
            // 
            // extCompanyListDataSet1
            // 
            this.extCompanyListDataSet1.DataSetName = "extCompanyListDataSet";
            this.extCompanyListDataSet1.Locale = new System.Globalization.CultureInfo("en-US");
            this.extCompanyListDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnExtCompanyList
            // 
            this.btnExtCompanyList.DBColumn = "ExtCompanyList";
            this.btnExtCompanyList.EpiBinding = "ReportParam.ExtCompanyList";
            this.btnExtCompanyList.EpiGuid = "05672cdd-3a87-4a78-b718-ec0ec6fcda99";
            this.btnExtCompanyList.Location = new System.Drawing.Point(16, 7);
            this.btnExtCompanyList.Name = "btnExtCompanyList";
            this.btnExtCompanyList.Size = new System.Drawing.Size(206, 22);
            this.btnExtCompanyList.TabIndex = 71;
            resources.ApplyResources(this.btnExtCompanyList, "btnExtCompanyList");
            this.btnExtCompanyList.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ExtCompanyPanel
            // 
            this.Controls.Add(this.btnExtCompanyList);
            this.Controls.Add(this.grdExtCompany);
            this.Name = "ExtCompanyPanel";
            this.Size = new System.Drawing.Size(540, 350);
            this.Controls.SetChildIndex(this.grdExtCompany, 0);
            this.Controls.SetChildIndex(this.btnExtCompanyList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdExtCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extCompanyListDataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
