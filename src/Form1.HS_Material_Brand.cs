/*
 * Refills the Hard drop-down from fixed tables once a material family and a brand have been
 * chosen, so that the choices it offers match the chosen wire. The one method takes the family as
 * an integer and reads the current position of the Brand drop-down. From those it picks one of the
 * string arrays held by 材料数据, clears Hard, loads that array and sets a default selection; for two
 * families it also sets the width of the drop-down area. Nothing is computed or stored here: all
 * state lives in the two controls and in the flag 材料数据.isAll_GB21652, which decides how brand
 * positions are read for family 10. Brand must already hold the entries that the index cases
 * assume before this runs.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Management;
using System.Security;
using System.Windows.Forms;
using 机械设计.Properties;

namespace 机械设计
{
    public partial class 窗体_Form1 : Form // 窗体_Form1 类，继承自 Form 类
    {
        /// <summary>
        /// Brand and Hard are passed by ref, but neither is reassigned; every change is made on the
        /// control objects themselves. Material is matched only against integer case labels, so a
        /// value with no label, such as 20 or -1, leaves Hard untouched. Brand is only read, never
        /// changed, and its SelectedIndex alone picks the list within a family.
        /// </summary>
        void HS_Material_Brand_SelectedIndexChanged(bool isCool, int Material, ref ComboBoxEx Brand, ref ComboBoxEx Hard)
        {
            // When isCool is false the whole body is skipped. Hard keeps whatever items and
            // selection it already had, and nothing is cleared.
            if (isCool)
            {
                // Each branch that does work follows the same order: clear Hard, load one array,
                // then set SelectedIndex. Clearing first stops the new array from being appended
                // after the old entries. The index is set only after loading because it must point
                // inside the items now present; on a standard ComboBox, an index past the last
                // item throws ArgumentOutOfRangeException.
                switch (Material) // 根据材料类型进行分支处理
                {
                    // These ten families share one empty branch. Hard is neither cleared nor
                    // reloaded, so its previous items and selection stay as they were, whichever
                    // brand is selected.
                    case 0: // 普通碳素钢丝
                    case 1: // 重要用途碳素钢丝
                    case 2: // 琴钢丝
                    case 3: // 油淬火回火钢丝
                    case 11: // 铬钒钢丝
                    case 12: // 弹簧钢丝
                    case 13: // 低合金耐热钢丝
                    case 14: // 阀门弹簧钢丝
                    case 15: // 不锈弹簧钢丝
                    case 18: // 铜及铜合金线
                        break;
                    case 4: // 不锈钢丝
                        // Only brand position 7 of this family gets the array that also offers 时效.
                        // Every other position, including -1 when nothing is selected, goes to the
                        // else branch and gets the 冷拉-only array.
                        if (Brand.SelectedIndex == 7)
                        {
                            Hard.Items.Clear();
                            Hard.Items.AddRange(材料数据.Material_Hard_冷拉和时效);
                            // Wherever Material_Hard_冷拉和时效 is loaded in this method the default is
                            // position 1, while the 冷拉 and 时效 arrays always start at position 0.
                            // The combined array must therefore hold at least two entries.
                            Hard.SelectedIndex = 1;
                        }

                        else
                        {
                            // Example: brand position 3 fails the test above, so Hard ends up
                            // holding only the 冷拉 entries with the first one selected.
                            Hard.Items.Clear();
                            Hard.Items.AddRange(材料数据.Material_Hard_冷拉);
                            Hard.SelectedIndex = 0;
                        }

                        break;
                    // Families 5 and 7 ignore the brand entirely. Any brand loads 冷拉 with the
                    // first entry selected, the same result as the stainless else branch.
                    case 5: // 航空系列钢丝
                        Hard.Items.Clear();
                        Hard.Items.AddRange(材料数据.Material_Hard_冷拉);
                        Hard.SelectedIndex = 0;
                        break;
                    // Family 6 also ignores the brand. It always loads 冷拉和时效, defaulting to
                    // position 1 like every other use of that array.
                    case 6: // 镍磷合金丝
                        Hard.Items.Clear();
                        Hard.Items.AddRange(材料数据.Material_Hard_冷拉和时效);
                        Hard.SelectedIndex = 1;
                        break;
                    // This case is identical to case 5; only the Material value that reaches it
                    // differs.
                    case 7: // 高强度不等温淬火碳索钢丝
                        Hard.Items.Clear();
                        Hard.Items.AddRange(材料数据.Material_Hard_冷拉);
                        Hard.SelectedIndex = 0;
                        break;
                    case 8: // 铍青铜丝
                        // Six brand positions map onto three arrays. Positions 0, 1 and 4 get 时效
                        // at index 0; 2 and 3 get 冷拉和时效 at index 1; 5 gets 冷拉 at index 0. A
                        // position outside 0 to 5 matches no case and leaves Hard as it was.
                        switch (Brand.SelectedIndex)
                        {
                            case 0: // "QBe1.9"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_时效);
                                Hard.SelectedIndex = 0;
                                break;
                            case 1: // "QBe1.7"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_时效);
                                Hard.SelectedIndex = 0;
                                break;
                            // From here the combined array appears, and its default moves to index
                            // 1, as in case 6.
                            case 2: // "QBe1.6"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_冷拉和时效);
                                Hard.SelectedIndex = 1;
                                break;
                            case 3: // "QBe1.9-0.1"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_冷拉和时效);
                                Hard.SelectedIndex = 1;
                                break;
                            case 4: // "QBe2.1"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_时效);
                                Hard.SelectedIndex = 0;
                                break;
                            // Position 5 is the only brand in this family that is given the
                            // 冷拉-only array.
                            case 5: // "QBe1.9-0.1"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_冷拉);
                                Hard.SelectedIndex = 0;
                                break;
                        }
                        break;
                    // Family 9 ignores the brand and loads Material_Hard_YS571 with index 6 as the
                    // default, so that array needs at least seven entries.
                    case 9: // 升级不锈弹簧钢丝
                        Hard.Items.Clear();
                        Hard.Items.AddRange(材料数据.Material_Hard_YS571);
                        Hard.SelectedIndex = 6;
                        break;
                    case 10: // 铜及铜合金线        
                        // The flag decides how brand positions are read. When it is false,
                        // positions 0 to 4 are handled; when it is true, positions 0 to 53. Per
                        // the case comments, the same position names a different brand in each
                        // branch: position 1 is H62 in the first and H85 in the second. Brand must
                        // therefore have been filled to match the current flag value before this
                        // runs.
                        if (!材料数据.isAll_GB21652) //除了GB21652还有其他数据
                        {
                            // All five positions load the same O60_H01_H02_H03_H04 array with the
                            // first entry selected. Any position above 4 matches no case and
                            // leaves the items as they were.
                            switch (Brand.SelectedIndex) // 再次根据型号进行分支处理
                            {
                                case 0: // "H96"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H01_H02_H03_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 1: // "H62"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H01_H02_H03_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 2: // "HPb59-1"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H01_H02_H03_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 3: // "HFe58-1-1"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H01_H02_H03_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 4: // "HMn58-2"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H01_H02_H03_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                            }
                            // This width is set after the switch, so it applies even when no case
                            // matched. It makes the drop-down area exactly as wide as the Hard
                            // control itself.
                            Hard.DropDownWidth = Hard.Size.Width;
                        }
                        else
                        {
                            // Every case in this branch selects index 0, so only the chosen array
                            // varies. Neighbouring brands often share an array, and a brand and
                            // its Y-suffixed partner usually load the same array.
                            switch (Brand.SelectedIndex) // 再次根据型号进行分支处理
                            {
                                case 0: // "H96"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                // Positions 0, 1, 2 and 5 load Material_Hard_O60_H04. Positions 3
                                // and 4 switch to O60_H02_H04.
                                case 1: // "H85"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 2: // "H80"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 3: // "H75"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H02_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 4: // "H70"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H02_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 5: // "H68"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                // Positions 6 and 7 are the first in this branch to load
                                // Material_Hard_H04 alone. The default at index 0 then needs only
                                // one entry.
                                case 6: // "H65"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 7: // "H65Y"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                // Positions 8 to 11 all use O60_H02_H04, the same array as
                                // positions 3 and 4.
                                case 8: // "H63"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H02_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 9: // "H63Y"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H02_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 10: // "H62"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H02_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 11: // "H62Y"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H02_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                // Positions 12 to 17 all use the O60_H00_H01_H02_H03_H04_H06
                                // array, still with the first entry selected.
                                case 12: // "H59"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H00_H01_H02_H03_H04_H06);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 13: // "H59Y"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H00_H01_H02_H03_H04_H06);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 14: // "H62-0.5"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H00_H01_H02_H03_H04_H06);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 15: // "H62-0.5Y"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H00_H01_H02_H03_H04_H06);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 16: // "HPb59-1"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H00_H01_H02_H03_H04_H06);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 17: // "HPb59-1Y"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H00_H01_H02_H03_H04_H06);
                                    Hard.SelectedIndex = 0;
                                    break;
                                // Position 18 reuses Material_Hard_H04, as positions 6 and 7 do.
                                case 18: // "HPb62"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 19: // "HPb63"                                               
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H02_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                // Material_Hard_H02_H04 serves positions 20, 22, 23, 36, 38 and
                                // 53. Position 19 is not among them, even though its comment text
                                // is close to that of position 20; only the index counts.
                                case 20: // "HPb63Y"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_H02_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 21: // "HFe58-1-1"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H02_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 22: // "HFe58-1-1Y"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_H02_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 23: // "HFe58-1-1ZY"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_H02_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                // Positions 24 and 25 return to O60_H04.
                                case 24: // "HFe59-1-1"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 25: // "HFe59-1-1Y"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                // Positions 26 to 35 and 52 share
                                // Material_Hard_O60_H01_H02_H03_H04. That is the same array the
                                // other branch of the flag uses for every brand.
                                case 26: // "HSn62-1"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H01_H02_H03_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 27: // "HSn62-1Y"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H01_H02_H03_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 28: // "HSn60-1"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H01_H02_H03_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 29: // "HSn60-1Y"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H01_H02_H03_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 30: // "HSn59-1-1"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H01_H02_H03_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 31: // "HSn59-1-1Y"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H01_H02_H03_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 32: // "HSn60-1Y"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H01_H02_H03_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 33: // "HSn59-1-1Y"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H01_H02_H03_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 34: // "HSb61-0.8-0.5"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H01_H02_H03_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 35: // "HSb61-0.8-0.5Y"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H01_H02_H03_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 36: // "HAl59-3-2"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_H02_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                // Position 37 is the only one that loads
                                // Material_Hard_O60_TH04_TF00. The width check after the switch
                                // singles out the same position.
                                case 37: // "HAl60-1-1-2.5"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_TH04_TF00);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 38: // "HAl66-6-3-2"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_H02_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 39: // "HSi3-4"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                // Positions 40 to 44 all load O60_H04 with the first entry
                                // selected.
                                case 40: // "HNi65-5"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 41: // "HNi56-3"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 42: // "HNi60-0"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 43: // "HNi65-2"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 44: // "HNi8"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                // Positions 45 to 51 use the same O60_H00 through H06 array as
                                // positions 12 to 17.
                                case 45: // "HMn62-13"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H00_H01_H02_H03_H04_H06);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 46: // "HMn62-13Y"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H00_H01_H02_H03_H04_H06);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 47: // "HMn57-0.5-0.5-3"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H00_H01_H02_H03_H04_H06);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 48: // "HMn57-0.5-0.5-3Y"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H00_H01_H02_H03_H04_H06);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 49: // "HMn58-2"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H00_H01_H02_H03_H04_H06);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 50: // "HMn58-2Y"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H00_H01_H02_H03_H04_H06);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 51: // "HMn55-3-1"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H00_H01_H02_H03_H04_H06);
                                    Hard.SelectedIndex = 0;
                                    break;
                                case 52: // "HNi18-9"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_O60_H01_H02_H03_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                                // Position 53 is the highest handled. A larger position, or -1,
                                // skips every case and leaves Hard's items unchanged, though the
                                // width below is still reset.
                                case 53: // "HNi18-9-1.5"                                
                                    Hard.Items.Clear();
                                    Hard.Items.AddRange(材料数据.Material_Hard_H02_H04);
                                    Hard.SelectedIndex = 0;
                                    break;
                            }
                            // The width is chosen from the brand position alone, after the switch.
                            // Position 37 gets a fixed 230-pixel drop-down area, and every other
                            // position, matched or not, gets the control's own width. Example:
                            // position 36 loads H02_H04 and ends with DropDownWidth equal to
                            // Hard.Size.Width.
                            if (Brand.SelectedIndex == 37)
                            {
                                Hard.DropDownWidth = 230;
                            }

                            else
                            {
                                Hard.DropDownWidth = Hard.Size.Width;
                            }
                        }

                        break;
                    case 16: // 铜及铜合金线                
                        // Family 16 reads brand positions 0 to 16 and uses four arrays,
                        // Material_Hard_JIS_H3260_1 to _4, each with a fixed default: _1 at index
                        // 2, _2 at 4, _3 at 6 and _4 at 0. The pairing holds wherever an array is
                        // reused, so a default belongs to the array, not to the brand. Unlike
                        // families 10 and 19, this family leaves DropDownWidth as it was.
                        switch (Brand.SelectedIndex)
                        {
                            // Positions 0 to 7 all load _1 and select its third entry, so _1 needs
                            // at least three items.
                            case 0: // "C1100R"                    
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3260_1);
                                Hard.SelectedIndex = 2;
                                break;
                            case 1: // "C1100RS"                    
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3260_1);
                                Hard.SelectedIndex = 2;
                                break;
                            case 2: // "C1220R"                    
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3260_1);
                                Hard.SelectedIndex = 2;
                                break;
                            case 3: // "C1220RS"                    
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3260_1);
                                Hard.SelectedIndex = 2;
                                break;
                            case 4: // "C1100WS"                    
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3260_1);
                                Hard.SelectedIndex = 2;
                                break;
                            case 5: // "C1220WS"                    
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3260_1);
                                Hard.SelectedIndex = 2;
                                break;
                            case 6: // "C1100F"                    
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3260_1);
                                Hard.SelectedIndex = 2;
                                break;
                            case 7: // "C1220F"                    
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3260_1);
                                Hard.SelectedIndex = 2;
                                break;
                            // Positions 8 to 10 load _3 with the seventh entry selected, so _3
                            // must hold at least seven items.
                            case 8: // "C2200R"                    
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3260_3);
                                Hard.SelectedIndex = 6;
                                break;
                            case 9: // "C2600R"                    
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3260_3);
                                Hard.SelectedIndex = 6;
                                break;
                            case 10: // "C2720R"                    
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3260_3);
                                Hard.SelectedIndex = 6;
                                break;
                            // Position 11 is the only user of _2 and defaults to its fifth entry.
                            case 11: // "C2800P"                    
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3260_2);
                                Hard.SelectedIndex = 4;
                                break;
                            // Positions 12, 13 and 15 go back to _1 at index 2, while positions 14
                            // and 16 use _4 at index 0.
                            case 12: // "C1720R"                    
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3260_1);
                                Hard.SelectedIndex = 2;
                                break;
                            case 13: // "C1720RS"                    
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3260_1);
                                Hard.SelectedIndex = 2;
                                break;
                            case 14: // "C5025R"                    
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3260_4);
                                Hard.SelectedIndex = 0;
                                break;
                            case 15: // "C6801R"                    
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3260_1);
                                Hard.SelectedIndex = 2;
                                break;
                            case 16: // "C6863R"                    
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3260_4);
                                Hard.SelectedIndex = 0;
                                // A position above 16 matches no case, and Hard keeps its previous
                                // items and selection.
                                break;
                        }
                        break;
                    case 17: // 钛及钛合金线
                        // Family 17 reads brand positions 0 to 19 and draws on nine
                        // Material_Hard_JIS_H3270 arrays. Each array keeps one default wherever it
                        // appears: _1 at 1, _2 at 2, _4 at 3, _11 at 0, _13 at 1. The arrays _3,
                        // _5, _6 and _12 each serve a single brand. No width is set for this
                        // family.
                        switch (Brand.SelectedIndex)
                        {
                            // Position 0 selects the sixth entry of _3 and position 1 the seventh
                            // entry of _5, so those arrays need at least six and seven items
                            // respectively.
                            case 0: // "WTi-1"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3270_3);
                                Hard.SelectedIndex = 5;
                                break;
                            case 1: // "WTi-2"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3270_5);
                                Hard.SelectedIndex = 6;
                                break;
                            // Positions 2 and 3 share _1 with the second entry selected.
                            case 2: // "WTi-3"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3270_1);
                                Hard.SelectedIndex = 1;
                                break;
                            case 3: // "WTi-4"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3270_1);
                                Hard.SelectedIndex = 1;
                                break;
                            // Position 4 is the only user of _6 and defaults to its sixth entry.
                            case 4: // "WTi-5"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3270_6);
                                Hard.SelectedIndex = 5;
                                break;
                            // Positions 5 and 8 share _2 with a default of index 2. Positions 6, 7
                            // and 9 share _4 with a default of index 3.
                            case 5: // "WTi-50A"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3270_2);
                                Hard.SelectedIndex = 2;
                                break;
                            case 6: // "WTi-70A"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3270_4);
                                Hard.SelectedIndex = 3;
                                break;
                            case 7: // "WTi-80A"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3270_4);
                                Hard.SelectedIndex = 3;
                                break;
                            case 8: // "WTi-110A"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3270_2);
                                Hard.SelectedIndex = 2;
                                break;
                            case 9: // "WTi-150A"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3270_4);
                                Hard.SelectedIndex = 3;
                                break;
                            // Position 10 is the only brand using _12. Its default index 3 matches
                            // that of _4, but the array is a different one.
                            case 10: // "WTi-270A"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3270_12);
                                Hard.SelectedIndex = 3;
                                break;
                            // Positions 11, 12, 15 and 19 use _11 at index 0, while positions 13,
                            // 14, 16, 17 and 18 use _13 at index 1. The two arrays alternate among
                            // the later positions rather than forming one block.
                            case 11: // "WTiNi-S31"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3270_11);
                                Hard.SelectedIndex = 0;
                                break;
                            case 12: // "WTiNi-S41"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3270_11);
                                Hard.SelectedIndex = 0;
                                break;
                            case 13: // "WTi-1-1"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3270_13);
                                Hard.SelectedIndex = 1;
                                break;
                            case 14: // "WTi-2-1"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3270_13);
                                Hard.SelectedIndex = 1;
                                break;
                            case 15: // "WTiNi-315"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3270_11);
                                Hard.SelectedIndex = 0;
                                break;
                            case 16: // "WTiNi-415"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3270_13);
                                Hard.SelectedIndex = 1;
                                break;
                            case 17: // "WTi-1-2"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3270_13);
                                Hard.SelectedIndex = 1;
                                break;
                            case 18: // "WTi-2-2"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3270_13);
                                Hard.SelectedIndex = 1;
                                break;
                            case 19: // "WTiNi-325"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_JIS_H3270_11);
                                Hard.SelectedIndex = 0;
                                // Position 19 is the last one handled; higher positions leave Hard
                                // unchanged.
                                break;
                        }
                        break;
                    case 19: // 铝及铝合金线
                        // Family 19 maps brand positions 0 to 31 onto eight arrays,
                        // Material_Hard_AlloyWire1 to 8, each with a fixed default: 1 at index 1,
                        // 2 at 6, 3 at 4, 4 at 3, 5 at 2, 6 at 4, 7 at 3 and 8 at 1. AlloyWire1
                        // serves 18 of the 32 positions.
                        switch (Brand.SelectedIndex)
                        {
                            // Positions 0, 1 and 2 load AlloyWire1 and select its second entry, so
                            // that array needs at least two items.
                            case 0: // "1070A"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
                                Hard.SelectedIndex = 1;
                                break;
                            case 1: // "1060"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
                                Hard.SelectedIndex = 1;
                                break;
                            case 2: // "1050A"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
                                Hard.SelectedIndex = 1;
                                break;
                            // Positions 3 and 4 are the only users of AlloyWire2 and AlloyWire3,
                            // defaulting to their seventh and fifth entries. Both positions also
                            // get the fixed 140-pixel width below.
                            case 3: // "2A10"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire2);
                                Hard.SelectedIndex = 6;
                                break;
                            case 4: // "5052"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire3);
                                Hard.SelectedIndex = 4;
                                break;
                            // AlloyWire4 is shared by positions 5, 17 and 19, always at index 3.
                            case 5: // "5056"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire4);
                                Hard.SelectedIndex = 3;
                                break;
                            // Positions 6 to 11 return to AlloyWire1 at index 1.
                            case 6: // "1350"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
                                Hard.SelectedIndex = 1;
                                break;
                            case 7: // "1370"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
                                Hard.SelectedIndex = 1;
                                break;
                            case 8: // "1035"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
                                Hard.SelectedIndex = 1;
                                break;
                            case 9: // "1145"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
                                Hard.SelectedIndex = 1;
                                break;
                            case 10: // "1345"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
                                Hard.SelectedIndex = 1;
                                break;
                            case 11: // "1235"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
                                Hard.SelectedIndex = 1;
                                break;
                            // AlloyWire5 is shared by positions 12, 13 and 16, always at index 2.
                            case 12: // "7050"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire5);
                                Hard.SelectedIndex = 2;
                                break;
                            case 13: // "7075"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire5);
                                Hard.SelectedIndex = 2;
                                break;
                            // Positions 14 and 15 are the only users of AlloyWire6 and AlloyWire7.
                            // Like positions 3 and 4, they get the 140-pixel width.
                            case 14: // "2014"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire6);
                                Hard.SelectedIndex = 4;
                                break;
                            case 15: // "5083"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire7);
                                Hard.SelectedIndex = 3;
                                break;
                            case 16: // "2014A"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire5);
                                Hard.SelectedIndex = 2;
                                break;
                            case 17: // "5056A"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire4);
                                Hard.SelectedIndex = 3;
                                break;
                            case 18: // "3004"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
                                Hard.SelectedIndex = 1;
                                break;
                            case 19: // "6061"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire4);
                                Hard.SelectedIndex = 3;
                                break;
                            // Positions 20 to 23 use AlloyWire8 with the second entry selected.
                            case 20: // "3032"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire8);
                                Hard.SelectedIndex = 1;
                                break;
                            case 21: // "5154A"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire8);
                                Hard.SelectedIndex = 1;
                                break;
                            case 22: // "3A21"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire8);
                                Hard.SelectedIndex = 1;
                                break;
                            case 23: // "3003"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire8);
                                Hard.SelectedIndex = 1;
                                break;
                            case 24: // "3A20"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
                                Hard.SelectedIndex = 1;
                                break;
                            case 25: // "3103"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
                                Hard.SelectedIndex = 1;
                                break;
                            // Positions 24 to 31, like 18, fall back to AlloyWire1 at index 1.
                            case 26: // "1060A"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
                                Hard.SelectedIndex = 1;
                                break;
                            case 27: // "1140"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
                                Hard.SelectedIndex = 1;
                                break;
                            case 28: // "1340"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
                                Hard.SelectedIndex = 1;
                                break;
                            case 29: // "1365"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
                                Hard.SelectedIndex = 1;
                                break;
                            case 30: // "8030B"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
                                Hard.SelectedIndex = 1;
                                break;
                            case 31: // "1235A"
                                Hard.Items.Clear();
                                Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
                                Hard.SelectedIndex = 1;
                                break;

                        }
                        // The test names exactly the four positions whose arrays appear nowhere
                        // else in this family: AlloyWire2, 3, 6 and 7. Example: position 14 loads
                        // AlloyWire6, selects index 4 and then gets DropDownWidth 140, while
                        // position 13 loads AlloyWire5 and gets the control's own width. An
                        // unmatched position such as -1 still reaches this test and takes the else
                        // branch.
                        if (Brand.SelectedIndex == 3 || Brand.SelectedIndex == 4 || Brand.SelectedIndex == 14 || Brand.SelectedIndex == 15)
                        {
                            Hard.DropDownWidth = 140;
                        }

                        else
                        {
                            Hard.DropDownWidth = Hard.Size.Width;
                        }
                        // The outer switch has no default label, so any Material value not listed
                        // reaches the end with Hard unchanged.
                        break;
                }
            }
        }
    }
}
