/*
 * Declares the OEM company identifiers as one plain enum, with no explicit values, no flags
 * attribute and no members besides the names listed.
 */
namespace BRITETO.Printer
{
    // OEM 公司: 决定机型清单 (Standard.SupportPrinterList) 与界面
    public enum OemCompany
    {
        /// <summary>
        /// The members take the numbers 0, 1, 2, … in the order they are declared. Inserting,
        /// removing or reordering a name shifts the numeric value of every later member. Any value
        /// kept as an integer, or cast from one, would then name a different company. Add new names
        /// at the end, or give them explicit values, to keep the old numbers.
        /// </summary>
        ADVANTECH_Company, AG, AXON, Alritec, BEST, BRITETO, BRITETO_120_Company, BRITETO_G, BRITETO_HC,
        BRITETO_Label, BRITETO_TP805L, BelveRix, Bradato, Bribetro, CAS, CB5V, CBX, CCL_Company, COASTLINE, CST,
        CST106, CompanyPT275HII, CompanyUniSmart, DALNERIXForPOS_Company, DALNERIXPrinter_Company,
        DALNERIX_FFSP, DALNERIX_LPQ, DALNERIX_TP806BM, DALNERIX_TP80CL_1_Company, DEBUG, DORSATO, DRASARIA,
        Dalveto, Dealer, Deli, DeliOverseas_Company, DeliPOS, Dorvanex, Dranovan, EC_T8080E_Company,
        ELDATRO_106, EVMETIX, Eldatro, Eldatro_Company, Element, Evmetix, Evvavan, FEC, FFKP6E01,
        FT800_Special_Company, Fenrelix, Flash, GLB_Company, GarlaLin, Gartedor, HKA, HS, HS_B, Histone,
        IT_Print_Company, Ixdara, KM, KM_A, KM_COMER, Kpos, LANDI, LW, LWQR, Lannenex, MELRAFEN, MIR, MITSU,
        MKT, MKT_A5, MKT_HLP, MPRINT, Meltatec, Midevel_Company, NORDAZA_Company, NORNEFEN, NPOS_Company,
        Neutral_Company, Neutral_OfRENRAVEL_Company, PANACHE, PAT, PAX, PICCO, POSLAB, POS_D, PPOS, PR7120,
        PRINTER, PRTPRT, Pelderix, ProtocolTestingToolA_Company, QR, QUADATEC, QUADETEC_Company,
        QuavaLio_Company, RAISER, RCH, RENMEVIK, SAT, SENOR_Company, SF, SM, SOLTAZA, SP, STAR, SYDALIA,
        Seldetro_Company, TALVATO, TP582S, TP80X_TOOL, TY, UT, Unnion_T, UpDataSpeedTest_Company, VALVATRO,
        VALVORIA, VELLEVEX_Company, VENUS, VL, Valrilin, Vline80, WELTANEX, WT567, XVC, ZALREVO, ZUMA, iPOS_VN,
        symeDex
    }
}
