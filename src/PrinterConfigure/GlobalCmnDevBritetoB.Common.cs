namespace BRITETO.Printer
{
    public partial class GlobalDevBriteto
    {
        // 设置参数后是否发 do "save_param_zone" (FTN_DoSaveParamZone 的机型看它): 当前机型在 FTN_DevDOSaveParamZone 中
        public static bool Is_DOSaveParamZone
        {
            get { return GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.CurrBriteto.TheModelName, GlobalConst.FTN_DevDOSaveParamZone); }
        }
    }
}
