/*
 * Hosts the main window of a spring design calculator, with a tab page and a parameter object for
 * each spring kind, plus a load class from 1 to 3 for the compression, extension and torsion
 * pages. Form1_Load runs the tree and settings setup, then every *_Colletion routine, fills the
 * combo lists and picks each page's default choices, and ends by recording the controls with
 * ControlRecord. The extension page's Clear button zeroes or blanks its result boxes and pictures,
 * while its Reset reruns ES_Colletion and restores tabPage_ES from that record. INCH2MM converts a
 * number box from inches to millimetres in place. The remaining members are the form's control
 * fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Management;
using System.Diagnostics;
using ZXing.Datamatrix.Encoder;
using ZXing;
using QRCoder;

namespace 机械设计
{
    public partial class 窗体_Form1 : Form
    {
        #region 全局变量
        /// <summary>
        /// Form1_Load clears this flag while setting up the ring-spring page, just before the AS
        /// material list is filled.
        /// </summary>
        public bool isTryAll;
        public bool isRegistryFormShow;
        protected CS_Parameters CS1_Para;   //压缩弹簧计算参数
        protected CS_Parameters CS_Para_Result;  //压缩弹簧计算参数计算结果保存
        /// <summary>
        /// Form1_Load sets it to 1 in the same step that checks CS_RB_I, so the stored class and
        /// the checked radio button start out agreeing. ES1_LoadType and TS1_LoadType are started
        /// the same way.
        /// </summary>
        protected int CS1_LoadType;     //压缩弹簧载荷类型：1/Ⅰ，2/Ⅱ，3/Ⅲ
        protected ES_Parameters ES_Para;   //拉伸弹簧ES计算参数
        protected int ES1_LoadType;     //拉伸弹簧ES载荷类型：1/Ⅰ，2/Ⅱ，3/Ⅲ
        protected TS_Parameters TS_Para;   //扭转弹簧TS计算参数
        protected int TS1_LoadType;     //扭转弹簧TS载荷类型：1/Ⅰ，2/Ⅱ，3/Ⅲ
        protected BS_Parameters BS1_Para;   //碟形弹簧BS计算参数
        protected BSZ_Parameters BSZ_Para;   //BS组合碟形弹簧计算参数
        /// <summary>
        /// Form1_Load passes this object to each of the five DATA_GET_BS_* table loaders, and all
        /// five run after BSC_Calc_Init.
        /// </summary>
        protected BSC_Parameters BSC_Para;   //碟形弹簧设计计算计算参数
        protected WS_Parameters WS_Para;   //波形弹簧计算参数
        protected LS_Parameters LS_Para;   //片弹簧计算参数
        protected FSS_Parameters FSS_Para;   //板簧计算参数
        #endregion

        #region 窗体事件
        public 窗体_Form1()
        {
            InitializeComponent();
            // Path.Combine joins the folder and the file name with one separator, so a FilePath of
            // data gives data\Code.dat on Windows. A null FilePath would make it throw
            // ArgumentNullException, so FilePath must already hold a value when the form is
            // constructed.
            CodeFilePath = Path.Combine(FilePath, "Code.dat");
        }
        /// <summary>
        /// The *_Colletion calls come before the page setup below, which calls methods on BS1_Para,
        /// WS_Para, AS_Para, LS_Para and FSS_Para. Keep that order.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            TreeView_Initialize();
            Set_Read();
            CS_Colletion();  //载入参数信息
            ES_Colletion();
            TS_Colletion();
            BS1_Colletion();
            BS2_Colletion();
            BS4_Colletion();
            WS_Colletion();
            AS_Colletion();
            LS_Colletion();
            FSS_Colletion();
            COM.Get_Color(this);
            #region 界面设置及初始化
            // The record is read once here, and only its A1_Name, A2_Dean and A3_Designer fields
            // are used, to head the compression page's info box.
            var dataRow = COM.Registry_Get();
            this.CS1_RTB_INFO.Clear();
            // Because Clear runs before +=, the box holds exactly three lines. For example, name
            // X, dean Y and designer Z give 单位名称：X, 负责人：Y and 设计人：Z, each ending in a newline.
            // Only CS1_RTB_INFO gets this header; Form1_Load leaves the other pages' info boxes
            // alone.
            this.CS1_RTB_INFO.Text += "单位名称：" + dataRow["A1_Name"].ToString() + "\n" + "负责人：" + dataRow["A2_Dean"].ToString() + "\n" + "设计人：" + dataRow["A3_Designer"].ToString() + "\n";

            #region 压缩弹簧界面设置及初始化
            //加载类型设置画面
            //加载程序后默认为Ⅰ类载荷
            this.CS1_LoadType = 1;
            // The field and the radio button are set together. If only one were set, the stored
            // load class and the page would disagree until the user picked a class.
            this.CS_RB_I.Checked = true;
            //diy控件颜色设置
            COM.SetColor(CS_CB_D);
            COM.SetColor(CS_CB_dd);
            COM.SetColor(CS_CB_H0);
            COM.SetColor(CS_CB_n);
            COM.SetColor(CS_CB_D_First);
            COM.SetColor(CS_CB_dd_First);
            //系数设置画面
            CS_RB_Cylinder_CheckedChanged(null, null);
            // Index 0 needs CS_CB_Head to hold at least one entry already, because Form1_Load adds
            // none to it. A plain ComboBox throws ArgumentOutOfRangeException for an index past
            // the end of its list.
            CS_CB_Head.SelectedIndex = 0;
            CS_RB_Flat.Checked = true;
            // Nothing else selects these: Rm and τp at the middle of their ranges, and 10^7 cycles
            // for the default class I (无限寿命).
            CS_CB_Rm_LMH.SelectedIndex = 1;
            CS_CB_TaoP_LMH.SelectedIndex = 1;
            CS_CB_Cycle.SelectedIndex = 3;
            #endregion

            #region 拉伸弹簧界面设置及初始化
            //加载类型设置画面
            //加载程序后默认为Ⅰ类载荷
            this.ES1_LoadType = 1;
            // The extension page uses the same pairing of field and radio button as the
            // compression page, with ES1_LoadType starting at 1.
            this.ES_RB_I.Checked = true;
            //diy控件颜色设置
            COM.SetColor(ES_CB_D);
            COM.SetColor(ES_CB_dd);
            COM.SetColor(ES_CB_H0);
            COM.SetColor(ES_CB_n);
            COM.SetColor(ES_CB_D_First);
            COM.SetColor(ES_CB_dd_First);
            //系数设置画面
            ES_RB_Cool_CheckedChanged(null, null);
            ES_CB_Head_L.SelectedIndex = 0;
            // The left and right ends are chosen separately, and both start at their first entry.
            // Each list must already hold items, because Form1_Load adds none to either.
            ES_CB_Head_R.SelectedIndex = 0;            
            // Nothing else selects these: Rm and τp at the middle of their ranges, and 10^7 cycles
            // for the default class I (无限寿命).
            ES_CB_Rm_LMH.SelectedIndex = 1;
            ES_CB_TaoP_LMH.SelectedIndex = 1;
            ES_CB_Cycle.SelectedIndex = 3;
            #endregion

            #region 扭转弹簧界面设置及初始化
            //加载类型设置画面
            this.TS1_LoadType = 1;
            this.TS_RB_I.Checked = true;
            //diy控件颜色设置
            COM.SetColor(TS_CB_D);
            COM.SetColor(TS_CB_dd);
            COM.SetColor(TS_CB_n);
            COM.SetColor(TS_CB_D_First);
            COM.SetColor(TS_CB_dd_First);
            //系数设置画面
            TS_RB_Cool_CheckedChanged(null, null);
            // AddRange appends, so these six names appear once only if this runs once; a repeat
            // call would list them twice. Their order fixes the index: 0 is 外臂扭转 and 5 is 单臂弯曲扭转.
            TS_CB_Head.Items.AddRange(new object[] { "外臂扭转", "内臂扭转", "中心距扭转", "平列双扭", "直臂扭转", "单臂弯曲扭转" });
            // The items are added on the line before so that index 0 exists when it is selected.
            // On an empty list this selection would fail.
            TS_CB_Head.SelectedIndex = 0;
            TS_CB_Rm_LMH.SelectedIndex = 1;
            // Index 1 is the same position the other coil pages use. This page sets σp instead of
            // τp and has no cycle-count box to select.
            TS_CB_SigmaP_LMH.SelectedIndex = 1;
            #endregion

            #region 碟形弹簧界面设置及初始化
            //BS1计算参数赋值及界面初始化
            BS1_Para.Load_Billow();
            // BS1 and BS2 draw on the same 材料数据.BS_MaterialType array, so a change to it shows on
            // both pages. Each page's list still needs its own AddRange.
            BS1_CB_Material.Items.AddRange(材料数据.BS_MaterialType);
            BS1_CB_Material.SelectedIndex = 0;
            // Both disc pages start the σs range at index 1, the same position the coil pages use
            // for their ranges.
            BS1_CB_SigmaS_LMH.SelectedIndex = 1;
            //BS2界面初始化
            BS2_CB_Material.Items.AddRange(材料数据.BS_MaterialType);
            BS2_CB_Material.SelectedIndex = 0;
            BS2_CB_SigmaS_LMH.SelectedIndex = 1;
            // It is called with null sender and arguments, after the BS2 material and σs lists
            // have been filled and given a selection.
            BS2_RB_ABC_CheckedChanged(null, null);
            #endregion

            #region 波形弹簧界面设置及初始化
            //WS计算参数赋值及界面初始化
            WS_Para.Load_Billow(WS_DB_t);
            // 设计器先勾选再挂事件，材料与结构类型表要在此填入；结构类型的次序即各 switch 的 case 号
            WS_CB_Rm_LMH.SelectedIndex = 0;
            WS_CB_Material.Items.AddRange(材料数据.WS_MaterialType);
            WS_CB_Material.SelectedIndex = 0;
            WS_CB_StructuralType.Items.AddRange(new object[] { "部分重叠单层波簧", "开口单层波簧", "封闭单层波簧", "叠加多层波簧", "峰对谷无支撑圈多层波簧", "峰对谷双向支撑圈多层波簧", "峰对谷单向支撑圈多层波簧" });
            // Index 2 selects the third entry, 封闭单层波簧. Reordering the array above would change
            // both this default and which case each switch takes for a given selection.
            WS_CB_StructuralType.SelectedIndex = 2;
            #endregion

            #region 环形弹簧界面设置及初始化
            isTryAll = false;
            AS_CB_Material.Items.AddRange(材料数据.AS_MaterialType);
            AS_CB_Material.SelectedIndex = 0;
            // UpdateAppearance is called on the combo after the selection is made and before its
            // Text is read on the next line.
            AS_CB_Material.UpdateAppearance();
            // Load_AS is given the combo's displayed text, not its index, so the selection above
            // must already be made. With index 0, that text is the first name in
            // 材料数据.AS_MaterialType.
            AS_Para.Load_AS(AS_CB_Material.Text);
            #endregion

            #region 片簧界面设置及初始化
            // LS_Para is loaded before its type and material lists are filled.
            LS_Para.Load_Billow();
            // The eleven types are in a fixed order. Position 0, 悬臂片弹簧, is the default set on the
            // next line, and the index of every later entry follows this array.
            LS_CB_Type.Items.AddRange(new object[] { "悬臂片弹簧", "悬臂三角形片弹簧", "悬臂叠加片弹簧", "四分之一圆形片弹簧A", "四分之一圆形片弹簧B", "半圆形片弹簧A", "半圆形片弹簧B", "成形片弹簧A", "成形片弹簧B", "成形片弹簧C", "成形片弹簧D" });
            LS_CB_Type.SelectedIndex = 0;
            LS_CB_Material.Items.AddRange(材料数据.LS_MaterialType);
            LS_CB_Material.SelectedIndex = 0;
            // σp starts at index 1, matching the coil and disc pages rather than the FSS page,
            // which uses 0.
            LS_CB_SigmaP_LMH.SelectedIndex = 1;
            #endregion

            #region 碟形弹簧计算界面设置及初始化
            BSC_Calc_Init();//计算初始化
            DATA_GET_BS_Thickness(BSC_Para);//获得板厚度表格
            DATA_GET_BS_Butts(BSC_Para);//获得端面压平厚度系数表格
            DATA_GET_BS_Materials(BSC_Para);//获得材料表格
            DATA_GET_BS_Sigma(BSC_Para);//获得许用应力表格
            DATA_GET_BS_C(BSC_Para);//获得系数C表格
            #endregion
           
            #region 板弹簧界面设置及初始化
            // Load_FSS runs before any FSS list is filled or selected, including the spring-type
            // selection at the end of this block.
            FSS_Para.Load_FSS();
            // 类型表由 FSS_CB_SpringType_SelectedIndexChanged 换材料表与界面，其余各表只在此填入
            FSS_CB_b.Items.AddRange(材料数据.FSS_Material_b);
            // These lists hold four fixing methods, three use conditions and two load kinds, and
            // each index follows its array order; for example, index 1 of FSS_CB_Load is 动载荷.
            // Neither these three lists nor FSS_CB_b gets a selection here.
            FSS_CB_FixedType.Items.AddRange(new object[] { "铰式固定", "销式固定", "V形固定", "衬片固定" });
            FSS_CB_ShiYongTiaoJian.Items.AddRange(new object[] { "测量仪表游丝", "钟表游丝", "手表游丝" });
            FSS_CB_Load.Items.AddRange(new object[] { "静载荷", "动载荷" });
            // Both FSS ranges start at index 0, unlike the coil pages' index 1.
            FSS_CB_Rm_LMH.SelectedIndex = 0;
            FSS_CB_SigmaP_LMH.SelectedIndex = 0;
            FSS_CB_SpringType.Items.AddRange(new object[] { "平面涡卷弹簧（张）", "接触形平面涡卷弹簧（张）", "平面涡卷弹簧（压）", "定扭矩弹簧", "S型平面涡卷弹簧（张）", "游丝" });
            // This list is filled and selected last in the block. When the move from no selection
            // to index 0 raises SelectedIndexChanged, the b, fixing, use-condition and load lists
            // above already hold their items. Index 0 of the six types is 平面涡卷弹簧（张）.
            FSS_CB_SpringType.SelectedIndex = 0;
            #endregion
            #endregion
            // Reset on the extension page returns its controls to this state.
            ControlRecord(this);

        }
        
        #endregion 窗体事件

        #region 顶级菜单栏按钮
        #endregion 顶级菜单栏按钮

        #region 设置界面
        /// <summary>
        /// Hands a fixed web address to the operating system; no form state is read or changed.
        /// </summary>
        private void S6_B_ZJ96_Path_Registry_Open_Click(object sender, EventArgs e)  //软件授权链接请求
        {
            // Process.Start with a URL string relies on shell execution to open it in the default
            // browser. The returned Process is not kept.
            System.Diagnostics.Process.Start("http://203.0.113.10:9006/");
        }
        #endregion 设置界面
              
        #region 压缩弹簧Z界面
        #endregion 压缩弹簧Z界面 

        #region 拉伸弹簧Z界面
        /// <summary>
        /// Empties the extension page's working values without touching its combo choices or radio
        /// buttons. It does not rerun ES_Colletion, as ES_B_Reset_Click does.
        /// </summary>
        private void ES_B_Clear_Click(object sender, EventArgs e)
        {
            // The sizes, loads and results that ES_BackPara writes are emptied, as CS_B_Clear_Click does.
            foreach (NumBox box in new NumBox[] { ES_DB_S, ES_DB_V, ES_DB_m, ES_DB_dd, ES_DB_D, ES_DB_D1, ES_DB_D2, ES_DB_n, ES_DB_n1, ES_DB_C, ES_DB_K,
                ES_DB_t, ES_DB_Alpha, ES_DB_L, ES_DB_H0, ES_DB_F0, ES_DB_F1, ES_DB_F2, ES_DB_Fa, ES_DB_Fs, ES_DB_Fj, ES_DB_H1, ES_DB_H2, ES_DB_Ha,
                ES_DB_Hs, ES_DB_Hj, ES_DB_S1, ES_DB_S2, ES_DB_Sa, ES_DB_Ss, ES_DB_Sj, ES_DB_Tao0, ES_DB_Tao1, ES_DB_Tao2, ES_DB_TaoA, ES_DB_TaoS,
                ES_DB_Gama0, ES_DB_Gama1, ES_DB_Gama2, ES_DB_GamaA, ES_DB_Gama, ES_DB_Fp, ES_DB_h, ES_DB_W2 })
                box.Value = 0;
            // The chained assignment runs right to left and gives each of these five boxes the
            // empty string. They are emptied through Text rather than having Value set to 0 like
            // the boxes above.
            ES_TB_Rw.Text = ES_TB_Lf.Text = ES_TB_Sp.Text = ES_TB_Sj.Text = ES_TB_Sg.Text = "";
            // The info box is emptied as well, so no earlier text stays beside the zeroed values.
            this.ES1_RTB_INFO.Clear();

            // All four pictures of the page are dropped, including the left and right end
            // pictures.
            this.ES1_PB1.Image = null;
            this.ES1_PB2.Image = null;
            this.ES1_PB_Head_L.Image = null;
            this.ES1_PB_Head_R.Image = null;
        }

        /// <summary>
        /// Restores the extension page rather than just emptying it. ES_Colletion runs again first,
        /// then ControlRecovery is given tabPage_ES so that page's controls go back to what
        /// ControlRecord took at the end of Form1_Load.
        /// </summary>
        private void ES_B_Reset_Click(object sender, EventArgs e)
        {
            ES_Colletion();
            ControlRecovery(tabPage_ES);
            // The info text and all four pictures are cleared after the recovery; this is the same
            // set that ES_B_Clear_Click empties.
            this.ES1_RTB_INFO.Clear();

            this.ES1_PB2.Image = null;
            this.ES1_PB1.Image = null;
            this.ES1_PB_Head_L.Image = null;
            this.ES1_PB_Head_R.Image = null;
        }

        #endregion 拉伸弹簧Z界面
        
        #region 扭转弹簧Z界面
        #endregion 扭转弹簧Z界面
        
        #region 片弹簧Z界面
        #endregion 片弹簧Z界面

        #region 碟形弹簧BS界面
        #endregion

        #region 组合碟形弹簧BS界面
        #endregion

        #region 碟形弹簧BS组合弹簧选择界面
        #endregion

        #region 碟形弹簧BS锥度计算界面
        #endregion

        #region 波形弹簧WS界面
        private void INCH2MM(Object sender,EventArgs e)   //日制inch转米制mm
        {
            NumBox numBox = (NumBox)sender;
            // The result is written back through Text, so the box is left holding millimetres with
            // nothing recording that it once held inches.
            numBox.Text = (Convert.ToDouble(numBox.Text) * 25.4).ToString();
        }
        #endregion 波形弹簧WS界面

        #region 环形弹簧AS界面

        #endregion 环形弹簧AS界面

        #region 板弹簧界面
        #endregion 板弹簧界面

        #region 控件
        private IContainer components;
        private TabPage tabPage_ABOUT;
        private RichTextBox About_RTB;
        private TabPage tabPage_SET;
        private GroupBox groupBox48;
        private NumBox Set_DB_RwMax;
        private Label label300;
        private TabPage tabPage_FSS;
        private TabPage tabPage_LS;
        private TabControl tabControl6;
        private TabPage tabPage22;
        private PictureBox LS_PB1;
        private RichTextBox LS_RTB_INFO;
        private Button LS_B_Report;
        private Button LS_B_Clear;
        private Button LS_B_Reset;
        private Button LS_B_Calculation;
        private GroupBox groupBox57;
        private Label label394;
        private Label label395;
        private Label label396;
        private Label label397;
        private NumBox LS_DB_Scx;
        private NumBox LS_DB_Scy;
        private Label label398;
        private Label label399;
        private NumBox LS_DB_Sy;
        private NumBox LS_DB_Sx;
        private NumBox LS_DB_F;
        private NumBox LS_DB_Fc;
        private GroupBox groupBox59;
        private Label label419;
        private Label LS_L_h;
        private Label label423;
        private NumBox LS_DB_n;
        private Label label424;
        private Label label425;
        private NumBox LS_DB_R;
        private NumBox LS_DB_h;
        private NumBox LS_DB_L;
        private NumBox LS_DB_b;
        private GroupBox groupBox61;
        private RadioButton LS_RB_Static;
        private RadioButton LS_RB_Dynamic;
        private GroupBox groupBox62;
        private RadioButton LS_RB_Rectangle;
        private RadioButton LS_RB_Circle;
        private NumBox LS_DB_V;
        private NumBox LS_DB_Sigma;
        private NumBox LS_DB_SigmaP;
        private NumBox LS_DB_E;
        private NumBox LS_DB_m;
        private NumBox LS_DB_Rou;
        private NumBox LS_DB_W;
        private NumBox LS_DB_Sj;
        private NumBox LS_DB_Fp;
        /// <summary>
        /// Form1_Load sets this to index 1 after LS_CB_Material is filled.
        /// </summary>
        private ComboBoxEx LS_CB_SigmaP_LMH;
        private Label label428;
        private Label label298;
        private Label label435;
        private Label label436;
        private Label LS_L_m;
        private Label label441;
        private Label label442;
        private Label label443;
        private Label label444;
        /// <summary>
        /// Form1_Load fills this from 材料数据.LS_MaterialType and sets it to the first entry.
        /// </summary>
        private ComboBoxEx LS_CB_Material;
        private Label label447;
        private Label label448;
        private Label label450;
        private Label label451;
        /// <summary>
        /// Holds the eleven leaf-spring types added in Form1_Load. SelectedIndex is the position in
        /// that array, starting at 0.
        /// </summary>
        private ComboBoxEx LS_CB_Type;
        private Label label299;
        private TabPage tabPage23;
        private RichTextBox LS_RTB1;
        private TabPage tabPage_AS;
        private TabControl tabControl5;
        private TabPage tabPage20;
        private GroupBox groupBox47;
        private GroupBox groupBox54;
        private Label label358;
        private Label label359;
        private NumBox AS_DB_DateNum;
        private Label label367;
        private Label label360;
        private Label label361;
        private Label label363;
        private Label label364;
        private Label label365;
        private Label label368;
        private Label label369;
        private Label label370;
        private Label label371;
        private Label label372;
        private Label label374;
        private Button button3;
        private Button button6;
        private GroupBox groupBox49;
        private Label label326;
        private Label label327;
        private Label label328;
        private Label label329;
        private Label label452;
        private Label label381;
        private Label label380;
        private Label label427;
        private Label label330;
        private Label label426;
        private Label label331;
        private GroupBox groupBox51;
        private Label label344;
        private Label label345;
        private Label label346;
        private Label label347;
        private Label label376;
        private Label label348;
        private Label label375;
        private Label label349;
        private Label label350;
        private Label label351;
        private Label label379;
        private Label label352;
        private Label label378;
        private Label label353;
        private Label label354;
        private Label label355;
        private Label label356;
        private Label label357;
        private Label label382;
        private Label label383;
        private TabPage tabPage21;
        private RichTextBox AS2_RTB1;
        private TabPage tabPage_BS;
        private TabControl tabControl4;
        private TabPage tabPage16;
        private PictureBox BS1_PB2;
        private PictureBox BS1_PB1;
        private Label label234;
        private Button BS1_B_Report;
        private Button BS1_B_Clear;
        private Button BS1_B_Calculation;
        private GroupBox groupBox35;
        private Label label226;
        private Label label142;
        private Label label222;
        private Label label144;
        private Label label145;
        private Label label146;
        private Label label217;
        private Label label147;
        private Label label216;
        private Label label162;
        private Label label170;
        private Label label173;
        private Label label213;
        private Label label182;
        private Label label211;
        private Label label183;
        private Label label193;
        private Label label201;
        private Label label208;
        private Label label209;
        private GroupBox groupBox36;
        private Label label210;
        private Label label229;
        /// <summary>
        /// Form1_Load starts this at index 1, as it does BS2_CB_SigmaS_LMH.
        /// </summary>
        private ComboBoxEx BS1_CB_SigmaS_LMH;
        private Label label212;
        private Label label214;
        private Label label215;
        private Label label218;
        private Label label219;
        private Label label220;
        private Label label223;
        private Label label224;
        private Label label225;
        private Label label227;
        private Label label228;
        private Label label230;
        private Label label231;
        private Label label232;
        private GroupBox groupBox23;
        private TabPage tabPage17;
        private GroupBox groupBox42;
        private Label label238;
        private Label label239;
        private Label label244;
        private Label label245;
        private Label label248;
        private Label label249;
        private Label label250;
        private Label label251;
        private Label label274;
        private Label label277;
        private GroupBox groupBox40;
        private Label label276;
        private Label label275;
        private PictureBox BS2_PB3;
        private PictureBox BS2_PB2;
        private PictureBox BS2_PB1;
        private Label label221;
        private Button BS2_B_Report;
        private Button BS2_B_Clear;
        private Button BS2_B_Calculation;
        private Label BS2_L_Unit;
        private GroupBox groupBox37;
        private GroupBox groupBox41;
        private Label label240;
        private Label label236;
        private Label label241;
        private Label label246;
        private Label label247;
        private Label label252;
        private Label label253;
        private Label label254;
        private Label label255;
        private GroupBox groupBox38;
        private Label label256;
        private Label label257;
        private NumBox BS2_DB_DateNum;
        private ComboBoxEx BS2_CB_SigmaS_LMH;
        private Label label258;
        private Label label259;
        private Label label260;
        private Label label273;
        private Label label261;
        private Label label262;
        private Label label263;
        private Label label265;
        private Label label266;
        private Label label267;
        private Label label268;
        private Label label269;
        private Label label270;
        /// <summary>
        /// Shares 材料数据.BS_MaterialType with BS1_CB_Material and starts at index 0.
        /// </summary>
        private ComboBoxEx BS2_CB_Material;
        private Label label271;
        private Label label272;
        private GroupBox groupBox39;
        private TabPage tabPage18;
        private GroupBox groupBox43;
        private Label label321;
        private Label label237;
        private Label label320;
        private Label label242;
        private Label label243;
        private Label label319;
        private Label label264;
        private Label label318;
        private Label label278;
        private Label label279;
        private Label label280;
        private Label label281;
        private NumBox BS4_DB_F75;
        private NumBox BS4_DB_S75;
        private NumBox BS4_DB_F2;
        private Label label282;
        private NumBox BS4_DB_Fc;
        private NumBox BS4_TB_Rw;
        private Label label283;
        private NumBox BS4_DB_S2;
        private NumBox BS4_DB_F1;
        private NumBox BS4_DB_Sc;
        private NumBox BS4_DB_hh;
        private NumBox BS4_DB_F25;
        private NumBox BS4_DB_S1;
        private NumBox BS4_DB_F50;
        private NumBox BS4_DB_S25;
        private NumBox BS4_DB_S50;
        private RichTextBox BS4_RTB_INFO;
        private Label label284;
        private Button BS4_B_Export;
        private Button BS4_B_Clear;
        private Button BS4_B_Report;
        private Button BS4_B_Reset;
        private Button BS4_B_Calculation;
        private GroupBox groupBox44;
        private Label label317;
        private Label label313;
        private Label label316;
        private Label label286;
        private Label label315;
        private Label label287;
        private Label label314;
        private Label label288;
        private Label label289;
        private Label label290;
        private Label label291;
        private Label label292;
        private NumBox BS4_DB_b1;
        private NumBox BS4_DB_Ht;
        private NumBox BS4_DB_dd;
        private NumBox BS4_DB_L;
        private NumBox BS4_DB_H;
        private Label label293;
        private NumBox BS4_DB_b2;
        private NumBox BS4_DB_Dt;
        private Label label294;
        private NumBox BS4_DB_DDm;
        private NumBox BS4_DB_Ddd;
        private NumBox BS4_DB_Z;
        private NumBox BS4_DB_t;
        private NumBox BS4_DB_L0;
        private NumBox BS4_DB_D;
        private NumBox BS4_DB_Dm;
        private GroupBox groupBox46;
        private Label label295;
        private Label label296;
        private NumBox BS4_DB_V;
        private NumBox BS4_DB_W2;
        private NumBox BS4_DB_Sigma;
        private NumBox BS4_DB_DateNum;
        private NumBox BS4_DB_Nu;
        private NumBox BS4_DB_E;
        private NumBox BS4_DB_m;
        private NumBox BS4_DB_Rou;
        private NumBox BS4_DB_Fp;
        private NumBox BS4_DB_SigmaC;
        private NumBox BS4_DB_SigmaS;
        /// <summary>
        /// Form1_Load adds no items to this list or to BS4_CB_Material and selects nothing in them,
        /// unlike the matching BS1 and BS2 lists.
        /// </summary>
        private ComboBoxEx BS4_CB_SigmaS_LMH;
        private Label label297;
        private Label label301;
        private Label label302;
        private Label label303;
        private Label BS4_L_m;
        private Label label307;
        private Label label308;
        private Label label309;
        private Label label310;
        private ComboBoxEx BS4_CB_Material;
        private Label label311;
        private Label label312;
        private TabPage tabPage19;
        private TabPage tabPage_TS;
        private TabControl tabControl3;
        private TabPage tabPage14;
        private Label label109;
        /// <summary>
        /// Form1_Load fills this with six torsion types, index 0 being 外臂扭转.
        /// </summary>
        private ComboBoxEx TS_CB_Head;
        private GroupBox groupBox24;
        private NumBox TS_DB_RoundAlpha0;
        private Label label304;
        private CheckBox TS_CB_Alpha0;
        private CheckBox TS_CB_n;
        private CheckBox TS_CB_dd_First;
        private CheckBox TS_CB_dd;
        private CheckBox TS_CB_D_First;
        private CheckBox TS_CB_D;
        private PictureBox TS_PB_Head;
        private PictureBox TS1_PB2;
        private PictureBox TS1_PB1;
        private RichTextBox TS1_RTB_INFO;
        private Button TS_B_Report;
        private Button TS_B_Clear;
        private Button TS_B_Reset;
        private Button TS_B_Calculation;
        private GroupBox groupBox25;
        private Label label119;
        private Label label138;
        private Label label141;
        private Label label139;
        private NumBox TS_DB_Dg;
        private Label label140;
        private NumBox TS_TB_St;
        private NumBox TS_DB_Dn;
        private NumBox TS_TB_Lf;
        private NumBox TS_TB_Sj;
        private GroupBox groupBox26;
        private RadioButton TS_RB_LoadInputType_F;
        private RadioButton TS_RB_LoadInputType_T;
        private Label label143;
        private Label TS_LAB_Tj;
        private Label TS_LAB_T2;
        private NumBox TS_DB_Tj;
        private NumBox TS_TB_Rw;
        private Label TS_LAB_Ts;
        private NumBox TS_DB_Ts;
        private NumBox TS_DB_T1;
        private NumBox TS_DB_T2;
        private GroupBox groupBox27;
        private Label label148;
        private Label label149;
        private Label label150;
        private Label label151;
        private Label label152;
        private Label label153;
        private Label label154;
        private Label label155;
        private NumBox TS_DB_Alpha2;
        private NumBox TS_DB_Fai2;
        private Label label156;
        private NumBox TS_DB_AlphaS;
        private Label label157;
        private NumBox TS_DB_AlphaJ;
        private NumBox TS_DB_FaiS;
        private NumBox TS_DB_Tp;
        private NumBox TS_DB_FaiJ;
        private NumBox TS_DB_Alpha1;
        private NumBox TS_DB_FaiH;
        private NumBox TS_DB_Fai1;
        private GroupBox groupBox28;
        private Label label158;
        private Label label159;
        private Label label160;
        private Label label161;
        private Label label163;
        private Label label164;
        private Label label165;
        private Label label166;
        private Label label167;
        private Label label169;
        private Label label168;
        private Label label171;
        private Label label172;
        private Label label174;
        private Label label175;
        private Label label176;
        private Label label108;
        private Label label177;
        private Label label181;
        private NumBox TS_DB_L3;
        private NumBox TS_DB_R3;
        private Label label178;
        private NumBox TS_DB_Alpha;
        private Label label179;
        private NumBox TS_DB_D1;
        private NumBox TS_DB_AlphaW;
        private NumBox TS_DB_K;
        private NumBox TS_DB_Delta;
        private NumBox TS_DB_C;
        private NumBox TS_DB_Lb;
        private NumBox TS_DB_Lc;
        private NumBox TS_DB_t;
        private Label label180;
        private NumBox TS_DB_L1;
        private NumBox TS_DB_H0;
        private NumBox TS_DB_D2;
        private NumBox TS_DB_L2;
        private NumBox TS_DB_R1;
        private NumBox TS_DB_L;
        private NumBox TS_DB_n;
        private NumBox TS_DB_R2;
        private NumBox TS_DB_Alpha0;
        private NumBox TS_DB_dd;
        private NumBox TS_DB_D;
        private GroupBox groupBox29;
        private RadioButton TS_RB_Cool;
        private RadioButton TS_RB_Hot;
        private GroupBox groupBox30;
        private RadioButton TS_RB_Ni;
        private RadioButton TS_RB_S;
        private GroupBox groupBox31;
        private RadioButton TS_RB_III;
        private RadioButton TS_RB_II;
        /// <summary>
        /// Checked in Form1_Load together with setting TS1_LoadType to 1.
        /// </summary>
        private RadioButton TS_RB_I;
        private GroupBox groupBox32;
        private NumBox TS_DB_V;
        private NumBox TS_DB_Gama2;
        private NumBox TS_DB_Sigma2;
        private NumBox TS_DB_Kt;
        private NumBox TS_DB_S;
        private NumBox TS_DB_Gama;
        private NumBox TS_DB_SigmaJ;
        private NumBox TS_DB_SigmaP;
        private NumBox TS_DB_E;
        private NumBox TS_DB_m;
        private NumBox TS_DB_Gama1;
        private NumBox TS_DB_Sigma1;
        private NumBox TS_DB_Ks;
        private NumBox TS_DB_Rou;
        private NumBox TS_DB_W2;
        private NumBox TS_DB_SigmaS;
        private NumBox TS_DB_Rm;
        private ComboBoxEx TS_CB_Material_Hard;
        private Label TS_L_Material_Hard;
        private ComboBoxEx TS_CB_Material_Brand;
        private Label TS_L_Material_Brand;
        /// <summary>
        /// The torsion page's σp and Rm range lists both start at index 1.
        /// </summary>
        private ComboBoxEx TS_CB_SigmaP_LMH;
        private ComboBoxEx TS_CB_Rm_LMH;
        private Label label184;
        private Label label185;
        private Label label186;
        private Label TS_L_Kt;
        private Label label188;
        private Label label189;
        private Label label190;
        private Label label191;
        private Label label192;
        private Label TS_L_m;
        private Label label194;
        private Label label195;
        private Label label196;
        private Label label197;
        private Label label198;
        private Label label199;
        private Label label200;
        private Label label202;
        private ComboBoxEx TS_CB_Material;
        private Label label203;
        private Label label204;
        private Label label205;
        private Label label206;
        private TabPage tabPage15;
        private TabPage tabPage_ES;
        private TabControl ES_B_F0;
        private TabPage tabPage12;
        private GroupBox groupBox21;
        private Label label135;
        private Label label131;
        /// <summary>
        /// Both head lists start at index 0 but get no items in Form1_Load, so their entries must
        /// be present before it runs.
        /// </summary>
        private ComboBoxEx ES_CB_Head_R;
        private ComboBoxEx ES_CB_Head_L;
        private GroupBox groupBox11;
        private CheckBox ES_CB_n;
        private CheckBox ES_CB_isHead;
        private CheckBox ES_CB_H0;
        private CheckBox ES_CB_dd_First;
        private CheckBox ES_CB_dd;
        private CheckBox ES_CB_D_First;
        private CheckBox ES_CB_D;
        /// <summary>
        /// Both end pictures are emptied by Clear and by Reset.
        /// </summary>
        private PictureBox ES1_PB_Head_R;
        private PictureBox ES1_PB_Head_L;
        private PictureBox ES1_PB2;
        private PictureBox ES1_PB1;
        /// <summary>
        /// Emptied by both ES_B_Clear_Click and ES_B_Reset_Click.
        /// </summary>
        private RichTextBox ES1_RTB_INFO;
        private Button ES_B_Report;
        private Button ES_B_Clear;
        private Button ES_B_Reset;
        private Button ES_B_Calculation;
        private GroupBox groupBox12;
        private Label label68;
        private Label label71;
        private Label label73;
        private NumBox ES_TB_Sg;
        private Label label74;
        private NumBox ES_TB_Sp;
        private Label label75;
        private NumBox ES_TB_Sj;
        private NumBox ES_TB_Lf;
        private ComboBoxEx ES_CB_Cycle;
        private GroupBox groupBox13;
        private Label ES_L_F0;
        private Label label77;
        private Label label78;
        private Label label79;
        private NumBox ES_DB_Fj;
        private NumBox ES_TB_Rw;
        private Label label80;
        private Label label81;
        private NumBox ES_DB_F0;
        private NumBox ES_DB_Fs;
        private NumBox ES_DB_F1;
        private NumBox ES_DB_F2;
        private GroupBox groupBox14;
        private Label label82;
        private Label label83;
        private Label label86;
        private Label label87;
        private Label label88;
        private Label label89;
        private Label label90;
        private Label label91;
        private NumBox ES_DB_S2;
        private NumBox ES_DB_H2;
        private Label label92;
        private NumBox ES_DB_Ss;
        private Label label93;
        private NumBox ES_DB_Sj;
        private NumBox ES_DB_Hs;
        private NumBox ES_DB_Fp;
        private NumBox ES_DB_Hj;
        private NumBox ES_DB_S1;
        private NumBox ES_DB_h;
        private NumBox ES_DB_H1;
        private GroupBox groupBox15;
        private Label label137;
        private Label label94;
        private Label label136;
        private Label label95;
        private Label label85;
        private Label label96;
        private Label label84;
        private Label label97;
        private Label label76;
        private Label label98;
        private Label label72;
        private Label label99;
        private Label label70;
        private Label label100;
        private Label label69;
        private Label label67;
        private Label label101;
        private Label label65;
        private Label label102;
        private NumBox ES_DB_R4;
        private Label label103;
        private NumBox ES_DB_R2;
        private NumBox ES_DB_Lr;
        private NumBox ES_DB_t;
        private Label label104;
        private NumBox ES_DB_Rr;
        private Label label105;
        private NumBox ES_DB_Delta;
        private NumBox ES_DB_nl;
        private NumBox ES_DB_K;
        private NumBox ES_DB_D;
        private NumBox ES_DB_C;
        private NumBox ES_DB_Rl;
        private NumBox ES_DB_Alpha;
        private NumBox ES_DB_De;
        private Label label106;
        private NumBox ES_DB_nr;
        private NumBox ES_DB_R3;
        private Label label107;
        private NumBox ES_DB_L;
        private NumBox ES_DB_Ll;
        private NumBox ES_DB_D1;
        private NumBox ES_DB_R1;
        private NumBox ES_DB_n;
        private NumBox ES_DB_D2;
        private NumBox ES_DB_n1;
        private NumBox ES_DB_H0;
        private NumBox ES_DB_dd;
        private GroupBox groupBox16;
        private RadioButton ES_RB_Cool;
        private RadioButton ES_RB_Hot;
        private GroupBox groupBox22;
        private RadioButton ES_RB_F0_F;
        private RadioButton ES_RB_F0_T;
        private GroupBox groupBox17;
        private RadioButton ES_RB_III;
        private RadioButton ES_RB_II;
        /// <summary>
        /// Checked at load while ES1_LoadType is set to 1.
        /// </summary>
        private RadioButton ES_RB_I;
        private GroupBox groupBox18;
        private NumBox ES_DB_V;
        private NumBox ES_DB_Gama2;
        private NumBox ES_DB_Tao2;
        private NumBox ES_DB_Kt;
        private NumBox ES_DB_S;
        private NumBox ES_DB_Gama;
        private NumBox ES_DB_Tao0;
        private NumBox ES_DB_TaoP;
        private NumBox ES_DB_E;
        private NumBox ES_DB_m;
        private NumBox ES_DB_Gama1;
        private NumBox ES_DB_Tao1;
        private NumBox ES_DB_Ks;
        private NumBox ES_DB_Rou;
        private NumBox ES_DB_W2;
        private NumBox ES_DB_TaoS;
        private NumBox ES_DB_Rm;
        private NumBox ES_DB_G;
        private ComboBoxEx ES_CB_Material_Hard;
        private Label ES_L_Material_Hard;
        private ComboBoxEx ES_CB_Material_Brand;
        private Label ES_L_Material_Brand;
        /// <summary>
        /// The extension page's τp and Rm ranges both start at index 1.
        /// </summary>
        private ComboBoxEx ES_CB_TaoP_LMH;
        private ComboBoxEx ES_CB_Rm_LMH;
        private Label label110;
        private Label label111;
        private Label label112;
        private Label ES_L_Kt;
        private Label label114;
        private Label label115;
        private Label label116;
        private Label label117;
        private Label label118;
        private Label ES_L_m;
        private Label label120;
        private Label label121;
        private Label label122;
        private Label label123;
        private Label label124;
        private Label label125;
        private Label label126;
        private Label label127;
        private Label label128;
        private ComboBoxEx ES_CB_Material;
        private Label label129;
        private Label label130;
        private Label label132;
        private Label label133;
        private TabPage tabPage13;
        private TabPage tabPage_CS;
        private TabControl tabControl2;
        private TabPage tabPage3;
        private GroupBox CS_GB_Roung;
        private CheckBox CS_CB_AutoH0;
        private CheckBox CS_CB_n;
        private CheckBox CS_CB_H0;
        private CheckBox CS_CB_dd_First;
        private CheckBox CS_CB_dd;
        private CheckBox CS_CB_D_First;
        private CheckBox CS_CB_D;
        private PictureBox CS1_PB_Head;
        private PictureBox CS1_PB2;
        private PictureBox CS1_PB1;
        /// <summary>
        /// Form1_Load replaces any earlier text here with the three registry lines.
        /// </summary>
        private RichTextBox CS1_RTB_INFO;
        private Button CS_B_Report;
        private Button CS_B_Clear;
        private Button CS_B_Reset;
        private Button CS_B_Calculation;
        private GroupBox CS_GB_Inspect;
        private Label label57;
        private Label label36;
        private Label label56;
        private Label label55;
        private Label label58;
        private Label label60;
        private Label label35;
        private Label label62;
        private NumBox CS_DB_fc1;
        private Label label64;
        private NumBox CS_TB_Sp;
        private NumBox CS_DB_fr;
        private Label label66;
        private NumBox CS_TB_Sj;
        private NumBox CS_TB_Resonance;
        private NumBox CS_TB_Stability;
        private NumBox CS_TB_Lf;
        /// <summary>
        /// Form1_Load selects nothing in CS_CB_Install or CS_CB_Speed; only CS_CB_Cycle, declared
        /// below, is set, to index 3.
        /// </summary>
        private ComboBoxEx CS_CB_Install;
        private ComboBoxEx CS_CB_Speed;
        private ComboBoxEx CS_CB_Cycle;
        private GroupBox CS_GB_Load;
        private Label CS_L_Fb;
        private Label CS_L_Rw;
        private Label CS_L_Fc;
        private Label CS_L_F2;
        private NumBox CS_DB_Fb;
        private NumBox CS_TB_Rw;
        private Label CS_L_Fs;
        private Label CS_L_F1;
        private NumBox CS_DB_Fs;
        private NumBox CS_DB_Fc;
        private NumBox CS_DB_F1;
        private NumBox CS_DB_F2;
        private GroupBox groupBox6;
        private Label CS_L_Ss;
        private Label CS_L_Hs;
        private Label CS_L_Sb;
        private Label CS_L_Hb;
        private Label CS_L_S2;
        private Label CS_L_H2;
        private Label CS_L_Sc;
        private Label CS_L_Hc;
        private NumBox CS_DB_Sb;
        private NumBox CS_DB_Hb;
        private Label CS_L_S1;
        private Label CS_L_H1;
        private NumBox CS_DB_S2;
        private NumBox CS_DB_H2;
        private Label CS_L_Fp;
        private NumBox CS_DB_Ss;
        private Label CS_L_h;
        private NumBox CS_DB_Sc;
        private NumBox CS_DB_Hs;
        private NumBox CS_DB_Fp;
        private NumBox CS_DB_Hc;
        private NumBox CS_DB_S1;
        private NumBox CS_DB_h;
        private NumBox CS_DB_H1;
        private GroupBox CS_GB_Geometry;
        private Label label34;
        private Label CS_L_L;
        private Label CS_L_Alpha;
        private Label CS_L_D1;
        private Label CS_L_C;
        private Label CS_L_Db;
        private Label CS_L_t;
        private Label CS_L_D;
        private Label CS_L_Delta1;
        private Label CS_L_D2;
        private NumBox CS_DB_C;
        private NumBox CS_DB_Db;
        private Label CS_L_nz;
        private Label CS_L_dd;
        private NumBox CS_DB_t;
        private NumBox CS_DB_D;
        private NumBox CS_DB_K;
        private NumBox CS_DB_L;
        private Label CS_L_n;
        private NumBox CS_DB_Alpha;
        private Label CS_L_H0;
        private NumBox CS_DB_Delta1;
        private NumBox CS_DB_D1;
        private NumBox CS_DB_n;
        private NumBox CS_DB_D2;
        private NumBox CS_DB_nz;
        private NumBox CS_DB_H0;
        private NumBox CS_DB_dd;
        private GroupBox CS_GB_Manufacture;
        private RadioButton CS_RB_Cool;
        private RadioButton CS_RB_Hot;
        private GroupBox CS_GB_LoadType;
        private RadioButton CS_RB_III;
        private RadioButton CS_RB_II;
        private RadioButton CS_RB_I;
        private GroupBox CS_GB_Material;
        private NumBox CS_DB_V;
        private NumBox CS_DB_Gama2;
        private NumBox CS_DB_Tao2;
        private NumBox CS_DB_Kt;
        private NumBox CS_DB_S;
        private NumBox CS_DB_Gama;
        private NumBox CS_DB_TaoC;
        private NumBox CS_DB_TaoP;
        private NumBox CS_DB_E;
        private NumBox CS_DB_m;
        private NumBox CS_DB_Gama1;
        private NumBox CS_DB_Tao1;
        private NumBox CS_DB_Ks;
        private NumBox CS_DB_Rou;
        private NumBox CS_DB_W2;
        private NumBox CS_DB_TaoS;
        private NumBox CS_DB_Rm;
        private NumBox CS_DB_G;
        private ComboBoxEx CS_CB_Material_Hard;
        private Label CS_L_Material_Hard;
        private ComboBoxEx CS_CB_Material_Brand;
        private Label CS_L_Material_Brand;
        /// <summary>
        /// Both start at index 1 in Form1_Load.
        /// </summary>
        private ComboBoxEx CS_CB_TaoP_LMH;
        private ComboBoxEx CS_CB_Rm_LMH;
        private Label CS_L_V;
        private Label CS_L_Gama2;
        private Label CS_L_Tao2;
        private Label CS_L_Kt;
        private Label label20;
        private Label CS_L_Gama;
        private Label CS_L_TaoC;
        private Label label7;
        private Label label5;
        private Label CS_L_m;
        private Label CS_L_Gama1;
        private Label CS_L_Tao1;
        private Label label8;
        private Label label18;
        private Label CS_L_W2;
        private Label CS_L_TaoS;
        private Label label6;
        private Label label4;
        private Label label3;
        /// <summary>
        /// Form1_Load neither fills nor selects this list, unlike the material lists of the disc,
        /// wave, ring and leaf pages.
        /// </summary>
        private ComboBoxEx CS_CB_Material;
        private Label label2;
        private Label label1;
        private Label CS_L_Head;
        /// <summary>
        /// Form1_Load selects index 0 here right after the cylinder handler runs.
        /// </summary>
        private ComboBoxEx CS_CB_Head;
        private Label label59;
        private Label label61;
        private TabPage tabPage4;
        private GroupBox groupBox9;
        private TabControl WS_RTB_INFO;
        private GroupBox groupBox50;
        private NumBox FSS_DB_Sj;
        private NumBox FSS_DB_m;
        private NumBox FSS_DB_Ks;
        private NumBox FSS_DB_Rou;
        private NumBox FSS_DB_Rm;
        private NumBox FSS_DB_E;
        private ComboBoxEx FSS_CB_Material_Hard;
        private Label FSS_L_Material_Hard;
        private ComboBoxEx FSS_CB_Material_Brand;
        private Label FSS_L_Material_Brand;
        /// <summary>
        /// FSS_CB_SigmaP_LMH and FSS_CB_Rm_LMH both start at index 0.
        /// </summary>
        private ComboBoxEx FSS_CB_SigmaP_LMH;
        private ComboBoxEx FSS_CB_Rm_LMH;
        private Label label334;
        private Label FSS_L_m;
        private Label label340;
        private Label label341;
        private Label FSS_L_Rm;
        private Label FSS_L_E;
        private Label FSS_L_SigmaP_LMH;
        private ComboBoxEx FSS_CB_Material;
        private Label FSS_L_Rm_LMH;
        private Label label386;
        private NumBox FSS_DB_Sigma2;
        private NumBox FSS_DB_SigmaP;
        private Label FSS_L_Sigma2;
        private Label FSS_L_SigmaP;
        /// <summary>
        /// Holds six types; it is filled last in the FSS setup and started at index 0, 平面涡卷弹簧（张）.
        /// </summary>
        private ComboBoxEx FSS_CB_SpringType;
        private Label label324;
        /// <summary>
        /// Distinct from FSS_CB_Load. Form1_Load gives this one no items, while FSS_CB_Load gets
        /// 静载荷 and 动载荷.
        /// </summary>
        private ComboBoxEx FSS_CB_LoadType;
        private Label FSS_L_LoadType;
        private GroupBox FSS_GB_SpringSubTyoe;
        private RadioButton FSS_RB_SpringSubType_WH;
        private RadioButton FSS_RB_SpringSubType_WG;
        private GroupBox FSS_GB_InputType;
        private RadioButton FSS_RB_n_Fai_3;
        private RadioButton FSS_RB_n_Fai_2;
        private RadioButton FSS_RB_n_Fai_1;
        private GroupBox FSS_GB_Load;
        private Label FSS_L_R;
        private Label FSS_L_h;
        private Label FSS_L_nz;
        private Label FSS_L_Lg;
        private Label FSS_L_R1;
        private Label FSS_L_b;
        private Label FSS_L_t;
        private Label FSS_L_Ld;
        private NumBox FSS_DB_nz;
        private NumBox FSS_DB_Lg;
        private Label FSS_L_n2_Fai2;
        private Label FSS_L_T2;
        private NumBox FSS_DB_R1;
        private Label FSS_L_n1_Fai1;
        private NumBox FSS_DB_R;
        private Label FSS_L_T1;
        private NumBox FSS_DB_t;
        private NumBox FSS_DB_h;
        private NumBox FSS_DB_n1_Fai1;
        private NumBox FSS_DB_Ld;
        private NumBox FSS_DB_n2_Fai2;
        private NumBox FSS_DB_T1;
        private NumBox FSS_DB_T2;
        private GroupBox groupBox56;
        private CheckBox FSS_CB_h;
        private Label label392;
        private NumBox FSS_DB_h_Larger;
        private Label label391;
        private NumBox FSS_DB_h_Smaller;
        private Label FSS_L_Unit;
        /// <summary>
        /// Filled from 材料数据.FSS_Material_b, with no selection made at load.
        /// </summary>
        private ComboBoxEx FSS_CB_b;
        private Label FSS_L_Tp;
        private Label FSS_L_L;
        private NumBox FSS_DB_Tp;
        private NumBox FSS_DB_L;
        private NumBox FSS_DB_K3;
        private Label FSS_L_K3;
        private Label FSS_L_K3T;
        private Label FSS_L_ns;
        private Label FSS_L_l_h;
        private NumBox FSS_DB_ns;
        private NumBox FSS_DB_l_h;
        private Label FSS_L_ng;
        private NumBox FSS_DB_ng;
        private RichTextBox FSS_RTB_INFO;
        private Label label407;
        private PictureBox FSS_PB2;
        private PictureBox FSS_PB1;
        private Label FSS_L_CalcType;
        /// <summary>
        /// Index 0 is 静载荷 and index 1 is 动载荷, in the order Form1_Load adds them.
        /// </summary>
        private ComboBoxEx FSS_CB_Load;
        /// <summary>
        /// Holds three use conditions; none is selected at load.
        /// </summary>
        private ComboBoxEx FSS_CB_ShiYongTiaoJian;
        private Label FSS_L_Load;
        private Label FSS_L_ShiYongTiaoJian;
        private Label FSS_L_b_h_n;
        /// <summary>
        /// Holds four fixing methods in the order 铰式, 销式, V形, 衬片; none is selected at load.
        /// </summary>
        private ComboBoxEx FSS_CB_FixedType;
        private Label FSS_L_FixedType;
        private NumBox FSS_DB_S;
        private NumBox FSS_DB_V;
        private Label label305;
        private Label label306;
        private Button FSS_B_Clear;
        private Button FSS_B_Reset;
        private Button FSS_B_Calculation;
        private Label label187;
        private Label label235;
        private RichTextBox CS_RTB_载荷类型;
        private GroupBox groupBox34;
        private RichTextBox TS_RTB_载荷类型;
        private GroupBox groupBox20;
        private RichTextBox ES_RTB_载荷类型;
        private Label CS_L_CalcType;
        private Label TS_L_CalcType;
        private Label ES_L_CalcType;
        private Label BS1_L_CalcType;
        private Label BS2_L_CalcType;
        private Label BS4_L_CalcType;
        private Label AS_L_CalcType;
        private GroupBox groupBox52;
        private Label label9;
        private Label label113;
        private Label label233;
        private Label label285;
        private Label label323;
        private Label label322;
        private Label label332;
        private Label label325;
        private TreeView TreeView;
        private GroupBox groupBox45;
        private RichTextBox BS6_RTB;
        private Label CS_L_Note;
        private Label TS_L_Note;
        private Label ES_L_Note;
        private Button BS1_B_Export;
        private Button BS2_B_Export;
        private TabPage tabPage_WaveSpring;
        private PictureBox WS_PB1;
        private RichTextBox WS1_RTB_INFO;
        private Button WS_B_Report;
        private Button WS_B_Clear;
        private Button WS_B_Reset;
        private Button WS_B_Calculation;
        private Label label362;
        private NumBox WS_DB_Fb;
        private NumBox WS_TB_Rw;
        private Label label384;
        private NumBox WS_DB_Fs;
        private NumBox WS_DB_F1;
        private NumBox WS_DB_F2;
        private GroupBox groupBox33;
        private Label label387;
        private Label label389;
        private Label label393;
        private NumBox WS_DB_Sb;
        private NumBox WS_DB_Hb;
        private Label label402;
        private Label label403;
        private NumBox WS_DB_S2;
        private NumBox WS_DB_H2;
        private Label label404;
        private NumBox WS_DB_Ss;
        private Label label405;
        private NumBox WS_DB_Hs;
        private NumBox WS_DB_H0;
        private NumBox WS_DB_S1;
        private NumBox WS_DB_h;
        private NumBox WS_DB_H1;
        private GroupBox groupBox53;
        private Label label408;
        private Label label410;
        private Label label411;
        private Label label412;
        private Label label414;
        private Label label416;
        private NumBox WS_DB_n1;
        private NumBox WS_DB_L;
        private Label label417;
        private Label label418;
        private NumBox WS_DB_Nw;
        private NumBox WS_DB_D;
        private NumBox WS_DB_C;
        private Label label420;
        private NumBox WS_DB_n;
        private Label label421;
        private NumBox WS_DB_Db;
        /// <summary>
        /// Form1_Load passes this control itself, not its value, to WS_Para.Load_Billow.
        /// </summary>
        private NumBox WS_DB_t;
        private NumBox WS_DB_Fp;
        private NumBox WS_DB_b;
        private NumBox WS_DB_D2;
        private NumBox WS_DB_D1;
        private GroupBox groupBox58;
        private RadioButton WS_RB_Dynamic;
        private RadioButton WS_RB_Static;
        private Label label462;
        /// <summary>
        /// Holds seven structure types; Form1_Load selects index 2.
        /// </summary>
        private ComboBoxEx WS_CB_StructuralType;
        private Label label463;
        private GroupBox groupBox60;
        private NumBox WS_DB_V;
        private NumBox WS_DB_Sigma2;
        private NumBox WS_DB_Gama;
        private NumBox WS_DB_E;
        private NumBox WS_DB_m;
        private NumBox WS_DB_Sigma1;
        private NumBox WS_DB_Ks;
        private NumBox WS_DB_Rou;
        private NumBox WS_DB_W2;
        private NumBox WS_DB_SigmaS;
        private NumBox WS_DB_Rm;
        private ComboBoxEx WS_CB_Material_Hard;
        private Label WS_L_Material_Hard;
        private ComboBoxEx WS_CB_Material_Brand;
        private Label WS_L_Material_Brand;
        private Label label430;
        private Label label432;
        private Label label437;
        private Label label440;
        private Label WS_L_m;
        private Label label449;
        private Label label453;
        private Label label454;
        private Label label455;
        private Label label456;
        private Label label457;
        /// <summary>
        /// Filled from 材料数据.WS_MaterialType and started at its first entry.
        /// </summary>
        private ComboBoxEx WS_CB_Material;
        private Label label460;
        private Label label409;
        private Label WS_L_Nw;
        private GroupBox groupBox10;
        private Label label207;
        private Label label336;
        private Label label339;
        private NumBox WS_TB_Sp;
        private NumBox WS_TB_Sj;
        private NumBox WS_TB_Lf;
        private NumBox WS_DB_Beta;
        private Label WS_L_Beta;
        private Label WS_L_Note;
        /// <summary>
        /// Starts at index 0, set before the wave material list is filled.
        /// </summary>
        private ComboBoxEx WS_CB_Rm_LMH;
        private Label label134;
        private NumBox WS_DB_Kt;
        private Label WS_L_Kt;
        private Label label385;
        private Label label388;
        private Label label390;
        private Label label333;
        private Label label63;
        private Label label342;
        private Label label338;
        private Label label337;
        private Label label335;
        private NumBox WS_DB_Hw;
        private Label label343;
        private Label WS_L_CalcType;
        private Label WS_L_LoadType_Note;
        private Label label366;
        private Label label373;
        private NumBox WS_DB_SigmaB;
        private Label label377;
        private NumBox WS_DB_S;
        private Label label434;
        private NumBox WS_DB_SigmaSP;
        private Label label400;
        private Button B_RegistrySoftware;
        private Label CS_L_F;
        private Label label406;
        private Label CS_L_Tao;
        private Label label415;
        private Label label422;
        private GroupBox CS_GB_SectionShape;
        /// <summary>
        /// Form1_Load checks CS_RB_Flat, declared further down, and sets neither of these two
        /// directly.
        /// </summary>
        private RadioButton CS_RB_Circle;
        private RadioButton CS_RB_Rectangle;
        private Label label431;
        private Label label433;
        private Label label438;
        private Label label439;
        private Label label445;
        private Label label446;
        private Label label458;
        private Label label459;
        private Label label461;
        private Label label464;
        private Label TS_LAB_T1;
        /// <summary>
        /// Checked once in Form1_Load, after CS_CB_Head gets index 0.
        /// </summary>
        private RadioButton CS_RB_Flat;
        private Label CS_L_b;
        private NumBox CS_DB_b;
        private NumBox CS_DB_a_b;
        private Label label22;
        private System.Windows.Forms.Timer timer1;
        private GroupBox CS_GB_SpringType;
        /// <summary>
        /// Form1_Load calls CS_RB_Cylinder_CheckedChanged with null arguments before any head or
        /// range selection on the compression page.
        /// </summary>
        private RadioButton CS_RB_Cylinder;
        private RadioButton CS_RB_Conical;
        private GroupBox CS_GB_SpringType_Sub;
        private RadioButton CS_RB_SpringSubType1;
        private RadioButton CS_RB_SpringSubType2;
        private GroupBox groupBox1;
        private NumBox Set_DB_t2;
        private Label label11;
        private NumBox Set_DB_Fc_F2;
        private Label label10;
        private NumBox Set_DB_Alpha2;
        private Label label13;
        private NumBox Set_DB_Alpha1;
        private Label label14;
        private Label CS_L_TaoB;
        private NumBox CS_DB_TaoB;
        private Label label12;
        private NumBox ES_DB_dH0;
        private GroupBox groupBox2;
        private ComboBoxEx LS_CB_Material_Hard;
        private Label LS_L_Material_Hard;
        private ComboBoxEx LS_CB_Material_Brand;
        private Label LS_L_Material_Brand;
        private NumBox LS_DB_Ks;
        private Label LS_L_Ks;
        private GroupBox groupBox3;
        private NumBox LS_DB_Kt;
        private Label LS_L_Kt;
        private GroupBox groupBox4;
        private NumBox FSS_DB_Kt;
        private Label label15;
        private GroupBox groupBox5;
        private Label label16;
        private Label label17;
        private Label label19;
        private NumBox FSS_DB_Price_Material;
        private Label label21;
        private Label label23;
        private NumBox FSS_DB_Price_Spring;
        private NumBox FSS_DB_Price_Processing;
        private NumBox FSS_DB_Price_Material_Uint;
        private NumBox FSS_DB_Price_Others;
        private PictureBox About_pB_WeiXin;
        private NumBox WS_DB_D2MAX;
        private Label label24;
        private NumBox CS_TB_No;
        private Label label26;
        private NumBox TS_TB_No;
        private Label label25;
        private NumBox ES_TB_No;
        private NumBox CS_DB_GamaA;
        private NumBox CS_DB_TaoA;
        private Label label27;
        private NumBox CS_DB_Sa;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private NumBox CS_DB_Ha;
        private NumBox CS_DB_Fa;
        private NumBox TS_DB_GamaA;
        private NumBox TS_DB_SigmaA;
        private Label label40;
        private NumBox TS_DB_AlphaA;
        private Label label41;
        private Label label42;
        private NumBox TS_DB_FaiA;
        private Label label43;
        private Label label44;
        private NumBox TS_DB_Ta;
        private NumBox ES_DB_GamaA;
        private NumBox ES_DB_TaoA;
        private Label label32;
        private NumBox ES_DB_Sa;
        private Label label33;
        private Label label37;
        private Label label38;
        private Label label39;
        private NumBox ES_DB_Ha;
        private NumBox ES_DB_Fa;
        private NumBox ES_DB_Gama0;
        private Label label45;
        private Label label46;
        private NumBox CS_DB_n1;
        private NumBox WS_DB_SigmaA;
        private Label label48;
        private Label label49;
        private NumBox WS_DB_Fa;
        private Label label50;
        private Label label51;
        private NumBox WS_DB_Sa;
        private NumBox WS_DB_Ha;
        private Label label47;
        private PictureBox CS1_PB_GS;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        #endregion 控件

    }
}
