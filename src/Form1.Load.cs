/*
 * Sets up shared window state and one disc spring page: paths for the settings and trial-status
 * files, a snapshot of the input controls, and the material list. ControlRecord fills StartState
 * with each input's startup value, and ControlRecovery later writes those values back, so
 * ControlRecord must run first; recovery touches only controls found in StartState. BSC_Calc_Init
 * loads materials into BS4_CB_Material and empties BS6_RTB. Each DATA_GET_BS_* method appends one
 * tab-separated table built from the 弹簧参数 and 材料数据 arrays, so BS6_RTB holds the tables in the
 * order they are called.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace 机械设计
{
    /// <summary>
    /// 组合碟簧所需系列：BSZ_Parameters.Series 的取值。
    /// </summary>
    public enum 编号 { ABC, F, Z, A, B, C }

    public partial class 窗体_Form1 : Form
    {
        /// <summary>
        /// 设置文件在程序旁；Set_Write 先写版本行，Set_Read 只读同一版本的文件。
        /// </summary>
        private string SetFilePath = Path.Combine(Application.StartupPath, "设置.txt");
        private string SetFileVer = "弹簧设计设置 V1";
        /// <summary>
        /// 试用状态的文件夹与文件，MyRegistry 与注册表中的 VerDate 互为备份。
        /// </summary>
        private string FilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), SoftName);
        /// <summary>
        /// Recomputed on every read, so it always follows the current FilePath.
        /// </summary>
        private string VerFilePath => Path.Combine(FilePath, "Ver.dat");
        /// <summary>
        /// true：MyRegistry（注册表和文件）；false：MyRegistry1（只用文件）。
        /// </summary>
        private bool RegistryMethod = true;
        private bool RegistrySoftware;
        private string[] BSZ_CB_t_List = new string[3];
        /// <summary>
        /// 窗体启动时各输入控件的状态，ControlRecovery 据此恢复。
        /// </summary>
        private readonly Dictionary<Control, object> StartState = new Dictionary<Control, object>();

        /// <summary>
        /// Walks the whole control tree depth first, so inputs inside group boxes and tab pages are
        /// captured too; entries are keyed by the control itself, and a second call overwrites the
        /// first snapshot.
        /// </summary>
        private void ControlRecord(Control root)
        {
            foreach (Control c in root.Controls)
            {
                // Check and radio buttons store a bool, combo boxes their index (-1 when nothing
                // is selected) and NumBox its text; ControlRecovery unboxes each value with the
                // matching type.
                if (c is CheckBox) StartState[c] = ((CheckBox)c).Checked;
                else if (c is RadioButton) StartState[c] = ((RadioButton)c).Checked;
                else if (c is ComboBox) StartState[c] = ((ComboBox)c).SelectedIndex;
                else if (c is NumBox) StartState[c] = c.Text;
                // Recursion runs for every child, recorded or not, because only inputs get entries
                // but containers hold them.
                ControlRecord(c);
            }
        }

        private void ControlRecovery(Control root)
        {
            // Check and radio buttons go back first: their handlers refill the lists and round the
            // boxes that the second pass then restores.
            ControlRecovery(root, true);
            ControlRecovery(root, false);
        }

        /// <summary>
        /// Restores one class of control per pass: buttons when buttons is true, everything else
        /// otherwise; CheckBox and RadioButton derive from ButtonBase, ComboBox does not.
        /// </summary>
        private void ControlRecovery(Control root, bool buttons)
        {
            foreach (Control c in root.Controls)
            {
                object v;
                if (StartState.TryGetValue(c, out v) && (c is ButtonBase) == buttons)
                {
                    if (c is CheckBox) ((CheckBox)c).Checked = (bool)v;
                    else if (c is RadioButton) ((RadioButton)c).Checked = (bool)v;
                    else if (c is ComboBox && (int)v < ((ComboBox)c).Items.Count) ((ComboBox)c).SelectedIndex = (int)v;
                    else if (c is NumBox) c.Text = (string)v;
                }
                // Descends into every child, so controls nested in containers are reached in both
                // passes.
                ControlRecovery(c, buttons);
            }
        }

        //开槽碟簧计算初始化：材料与强度等级
        private void BSC_Calc_Init()
        {
            // AddRange appends, so the item indexes match 材料数据.BS_MaterialType only when the list
            // starts empty; index 0 then selects the first material.
            BS4_CB_Material.Items.AddRange(材料数据.BS_MaterialType);
            BS4_CB_Material.SelectedIndex = 0;
            // Selects the second entry, so this combo box must already hold at least two items.
            BS4_CB_SigmaS_LMH.SelectedIndex = 1;
            // The DATA_GET_BS_* methods only append, so this clear keeps old tables from piling
            // up.
            BS6_RTB.Clear();
        }

        private void DATA_GET_BS_Thickness(BSC_Parameters Para)
        {
            // Row i joins the i-th entry of each series array; the loop length comes from
            // BS_SeriesABC_D, so the d and t arrays must be at least as long.
            BS6_RTB.AppendText("碟簧厚度 t (mm)\n外径D\t内径d\tA系列\tB系列\tC系列\n");
            for (int i = 0; i < 弹簧参数.BS_SeriesABC_D.Length; i++)
                BS6_RTB.AppendText(弹簧参数.BS_SeriesABC_D[i] + "\t" + 弹簧参数.BS_SeriesABC_d[i] + "\t" + 弹簧参数.BS_SeriesA_t[i] + "\t" + 弹簧参数.BS_SeriesB_t[i] + "\t" + 弹簧参数.BS_SeriesC_t[i] + "\n");
        }

        private void DATA_GET_BS_Butts(BSC_Parameters Para)
        {
            // The leading newline leaves a blank line after the previous table; the
            // reduced-thickness arrays are indexed by the same outer-diameter row.
            BS6_RTB.AppendText("\n有支承面碟簧的减薄厚度 t' (mm)\n外径D\tA系列\tB系列\tC系列\n");
            for (int i = 0; i < 弹簧参数.BS_SeriesABC_D.Length; i++)
                BS6_RTB.AppendText(弹簧参数.BS_SeriesABC_D[i] + "\t" + 弹簧参数.BS_SeriesA_tp[i] + "\t" + 弹簧参数.BS_SeriesB_tp[i] + "\t" + 弹簧参数.BS_SeriesC_tp[i] + "\n");
        }

        private void DATA_GET_BS_Materials(BSC_Parameters Para)
        {
            BS6_RTB.AppendText("\n材料\t弹性模量E (MPa)\t泊松比μ\t密度 (g/cm³)\n");
            // The property arrays follow the order of BS_MaterialType, the order BSC_Calc_Init
            // loads into BS4_CB_Material, so row i describes the material at combo index i.
            for (int i = 0; i < 材料数据.BS_MaterialType.Length; i++)
                BS6_RTB.AppendText(材料数据.BS_MaterialType[i] + "\t" + 材料数据.BS_Material_E[i] + "\t" + 材料数据.BS_Material_Nu[i] + "\t" + 材料数据.BS_Material_Rou[i] + "\n");
        }

        private void DATA_GET_BS_Sigma(BSC_Parameters Para)
        {
            BS6_RTB.AppendText("\n材料\t屈服强度σs (MPa)\n");
            for (int i = 0; i < 材料数据.BS_MaterialType.Length; i++)
                BS6_RTB.AppendText(材料数据.BS_MaterialType[i] + "\t" + 材料数据.BS_Material_SigmaS[i] + "\n");
        }

        private void DATA_GET_BS_C(BSC_Parameters Para)
        {
            BS6_RTB.AppendText("\nb1/b2\t系数C\n");
            // Each b1/b2 ratio pairs with the C value at the same index, so BSC_C must be at least
            // as long as BSC_b1b2.
            for (int i = 0; i < 弹簧参数.BSC_b1b2.Length; i++)
                BS6_RTB.AppendText(弹簧参数.BSC_b1b2[i] + "\t" + 弹簧参数.BSC_C[i] + "\n");
        }
    }
}
