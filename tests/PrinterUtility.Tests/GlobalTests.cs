/*
 * Checks static lookups shared across the program: the supported-printer list as it changes with
 * Standard.company, per-model feature (FTN) lookups, OEM display names mapped to their base model
 * names, matching against comma-delimited model lists, and resource strings that follow the UI
 * culture. The tests that change process-wide state (Standard.company and the thread's UI culture)
 * save it first and restore it in finally, so the tests that follow, which run one at a time, see
 * the defaults again.
 */
using System.Globalization;
using System.Linq;
using System.Threading;
using BRITETO.Printer;
using Xunit;

namespace PrinterUtility.Tests
{
    public class GlobalTests
    {
        [Fact]
        public void SupportPrinterListFollowsTheCompany()
        {
            // Standard.company is static and SupportPrinterList is read again after it changes, so
            // the old value is kept here and put back in finally even when an assertion throws.
            OemCompany old = Standard.company;
            try
            {
                Assert.Contains("TP80BE", Standard.SupportPrinterList);
                Assert.Contains(GlobalPrintConst.Briteto_Printer1400, Standard.SupportPrinterList);
                // With MKT as the company the same property yields another list: its first entry
                // is POS58A(ETH) and TP80BE is no longer in it.
                Standard.company = OemCompany.MKT;
                Assert.Equal("POS58A(ETH)", Standard.SupportPrinterList[0]);
                Assert.DoesNotContain("TP80BE", Standard.SupportPrinterList);
            }
            finally
            {
                Standard.company = old;
            }
        }

        [Fact]
        public void FeatureListsAnswerByModel()
        {
            // s is filled through ref when the lookup matches; the first call must leave
            // FTN_PrintText_TP80BE in it.
            string s = "";
            Assert.True(GlobalDalnerixFuncFTN.GetFTNIsByModelName("TP80BE", GlobalConstVar.CFTNNo_PrintText_TP80BE, ref s));
            Assert.Equal(GlobalConst.FTN_PrintText_TP80BE, s);
            // 显示名 D35BT 的基本机型是 N31BT
            Assert.True(GlobalDalnerixFuncFTN.GetFTNIsByModelName(GlobalPrintConst.GetDef__CModelName_N31BT__D35BT(), GlobalConstVar.CFTNNo_PrintText_N31BT, ref s));
            // TP582 is not in the TP80BE text-printing feature's list, so the lookup gives false.
            Assert.False(GlobalDalnerixFuncFTN.GetFTNIsByModelName("TP582", GlobalConstVar.CFTNNo_PrintText_TP80BE, ref s));
        }

        [Fact]
        public void TransformBritetoNameMapsOemNamesToTheirBase()
        {
            Assert.Equal("N31", GlobalDalnerixFuncFTN.TransformBritetoName(GlobalPrintConst.GetDef__CModelName_N31__D35(), 0));
            Assert.Equal(GlobalPrintConst.GetBas__CModelName_TP808__RW60(), GlobalDalnerixFuncFTN.TransformBritetoName(GlobalPrintConst.GetDef__CModelName_TP808__RW60(), 0));
            // The second argument is 0 in every call here; a name with no mapping, such as TP582,
            // comes back unchanged.
            Assert.Equal("TP80BE", GlobalDalnerixFuncFTN.TransformBritetoName("BP-208", 0));
            Assert.Equal("TP582", GlobalDalnerixFuncFTN.TransformBritetoName("TP582", 0));
            // A name inside a comma-wrapped list is mapped in place and the surrounding commas are
            // kept.
            Assert.Equal(",N31,", GlobalCmnDalnerixVar.ModelName2ModelName("," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ","));
        }

        [Fact]
        public void ModelListRuleWithAndWithoutCommas()
        {
            // A bare name and a comma-wrapped name both match the whole entry TP80BE, but the
            // prefix TP80 must not.
            Assert.True(GlobalCmnVar.ContainsBritetoName("TP80BE", ",TP582,TP80BE,"));
            Assert.True(GlobalCmnVar.ContainsBritetoName(",TP80BE,", ",TP582,TP80BE,"));
            Assert.False(GlobalCmnVar.ContainsBritetoName("TP80", ",TP582,TP80BE,"));
            // An empty name does not match, even against the empty entry in ",,".
            Assert.False(GlobalCmnVar.ContainsBritetoName("", ",,"));
        }

        [Fact]
        public void ResourceStringsFollowTheCulture()
        {
            CultureInfo old = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                string en = BRITETO.Printer.PrinterConfigure.ResourceMine.connectSuccess;
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
                string zh = BRITETO.Printer.PrinterConfigure.ResourceMine.connectSuccess;
                // No assertion is made about pt-PT having a translation of its own; its text must
                // equal the English one.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("pt-PT");
                Assert.Equal(en, BRITETO.Printer.PrinterConfigure.ResourceMine.connectSuccess);
                Assert.NotEqual(en, zh);
                Assert.Contains("成功", zh);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = old;
            }
        }
    }
}
