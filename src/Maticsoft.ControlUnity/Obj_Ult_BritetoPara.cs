/*
 * Lays out the rows of a parameter form. Each row holds a group of controls, a height and a show
 * flag. The manager goes through the rows in list order. It hides the controls of hidden rows and
 * moves each visible row's controls so that the row's highest control sits at the running top. The
 * controls keep their offsets to each other. The running top then grows by the row height plus a
 * fixed margin, and its final value is handed back as the next free position.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Maticsoft.ControlUnity
{
    // 参数窗体的一行: 一组控件 (如 标签 + 下拉框, 或一个分组框), 行高, 是否显示
    public class Obj_Ult_BritetoPara
    {
        public bool VisibleIsY = true;
        public string TheTitle = "";
        public int TheHeight = 0;
        public List<Control> LtCtl = new List<Control>();

        public void LtCtl_Clear()
        {
            LtCtl.Clear();
        }

        public void LtCtl_Add(Control tmpfCtl)
        {
            LtCtl.Add(tmpfCtl);
        }
    }

    // 参数窗体的各行: 显示的行从上往下依次排, 不显示的行藏起来
    public class Obj_Ult_BritetoParaManage
    {
        // 行与行之间的间隔
        public const int CRowMargin = 6;

        public List<Obj_Ult_BritetoPara> LtBritetoPara = new List<Obj_Ult_BritetoPara>();

        public void LtBritetoPara_Clear()
        {
            LtBritetoPara.Clear();
        }

        public void LtBritetoPara_Add(Obj_Ult_BritetoPara tmpfPara)
        {
            LtBritetoPara.Add(tmpfPara);
        }

        // 显示的行从 tmpfTop 起一行接一行地放 (行内各控件的相对位置不变); tmpfBottom 返回下一行该放的位置
        public void LtBritetoPara_DoCtlVisible(int tmpfTop, ref int tmpfBottom)
        {
            int iTop = tmpfTop;
            foreach (Obj_Ult_BritetoPara voPara in LtBritetoPara)
            {
                // Starting at int.MaxValue lets Min find the highest control of the row. A row
                // with no controls moves nothing, but if visible it still adds its height.
                int iRowTop = int.MaxValue;
                foreach (Control voCtl in voPara.LtCtl)
                {
                    iRowTop = System.Math.Min(iRowTop, voCtl.Top);
                }
                foreach (Control voCtl in voPara.LtCtl)
                {
                    voCtl.Visible = voPara.VisibleIsY;
                    if (voPara.VisibleIsY)
                    {
                        // Every control shifts by the same amount, so the row keeps its inner
                        // layout. For example, with iTop 10 and controls at 40 and 43, both shift
                        // by -30 and end at 10 and 13.
                        voCtl.Top += iTop - iRowTop;
                    }
                }
                if (voPara.VisibleIsY)
                {
                    // Hidden rows add neither height nor margin. Starting at 10 with visible rows
                    // of heights 20 and 24, the second row starts at 36 and tmpfBottom becomes 66.
                    iTop += voPara.TheHeight + CRowMargin;
                }
            }
            tmpfBottom = iTop;
        }
    }
}
