/*
 * Fills a brand list from the material chosen in a material list, for either of two material
 * families selected by a flag. The material index picks one brand array from 材料数据, loads it into
 * Brand, selects a default entry and sets the drop-down width. It also shows or hides the hardness
 * label and list, then sizes the hardness drop-down. The controls are passed in, so the same logic
 * can serve any set of material, brand and hardness controls.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace 机械设计
{
	public partial class 窗体_Form1 : Form
	{
		private void HS_Material_SelectedIndexChanged(bool isCool, ref ComboBoxEx Material, ref ComboBoxEx Brand, ref Label Hard_L, ref ComboBoxEx Hard)
		{
			// When isCool is true, twenty material indices (0 to 19) each map to their own brand
			// array. Any other index, including -1 for no selection, leaves Brand as it was but
			// still resizes Hard below.
			if (isCool)
			{
				int selectedIndex = Material.SelectedIndex;
				switch (selectedIndex)
				{
				case 0:
					// Clearing first stops the new brands being appended to the previous
					// material's list. The default index is set only after AddRange, so the chosen
					// array must hold more entries than that index (here at least four).
					Brand.Items.Clear();
					Brand.Items.AddRange(材料数据.Material_Brand_GB4357);
					Brand.SelectedIndex = 3;
					Brand.DropDownWidth = Brand.Size.Width;
					// For this material hardness is not a choice, so both the label and its list
					// are hidden. Cases 4 to 10, 16, 17 and 19 show them instead.
					Hard_L.Visible = false;
					Hard.Visible = false;
					break;
				case 1:
					Brand.Items.Clear();
					Brand.Items.AddRange(材料数据.Material_Brand_YB5311);
					Brand.SelectedIndex = 1;
					Brand.DropDownWidth = Brand.Size.Width;
					Hard_L.Visible = false;
					Hard.Visible = false;
					break;
				case 2:
					Brand.Items.Clear();
					Brand.Items.AddRange(材料数据.Material_Brand_GB18983);
					Brand.SelectedIndex = 7;
					Brand.DropDownWidth = Brand.Size.Width;
					Hard_L.Visible = false;
					Hard.Visible = false;
					break;
				case 3:
					Brand.Items.Clear();
					Brand.Items.AddRange(材料数据.Material_Brand_YB5318);
					Brand.SelectedIndex = 2;
					Brand.DropDownWidth = Brand.Size.Width;
					Hard_L.Visible = false;
					Hard.Visible = false;
					break;
				case 4:
					Brand.Items.Clear();
					Brand.Items.AddRange(材料数据.Material_Brand_GB24588A);
					Brand.SelectedIndex = 0;
					Brand.DropDownWidth = Brand.Size.Width;
					Hard_L.Visible = true;
					Hard.Visible = true;
					break;
				case 5:
					Brand.Items.Clear();
					Brand.Items.AddRange(材料数据.Material_Brand_GB24588B);
					Brand.SelectedIndex = 0;
					Brand.DropDownWidth = Brand.Size.Width;
					Hard_L.Visible = true;
					Hard.Visible = true;
					break;
				case 6:
					Brand.Items.Clear();
					Brand.Items.AddRange(材料数据.Material_Brand_GB24588C);
					Brand.SelectedIndex = 0;
					Brand.DropDownWidth = Brand.Size.Width;
					Hard_L.Visible = true;
					Hard.Visible = true;
					break;
				case 7:
					Brand.Items.Clear();
					Brand.Items.AddRange(材料数据.Material_Brand_GB24588D);
					Brand.SelectedIndex = 0;
					Brand.DropDownWidth = Brand.Size.Width;
					Hard_L.Visible = true;
					Hard.Visible = true;
					break;
				case 8:
					Brand.Items.Clear();
					Brand.Items.AddRange(材料数据.Material_Brand_GJB3320);
					Brand.SelectedIndex = 2;
					// A fixed width makes the open list wider than the box so longer brand entries
					// can be read. Cases whose entries fit use the box's own width.
					Brand.DropDownWidth = 330;
					Hard_L.Visible = true;
					Hard.Visible = true;
					break;
				case 9:
					Brand.Items.Clear();
					Brand.Items.AddRange(材料数据.Material_Brand_YS571);
					Brand.SelectedIndex = 0;
					Brand.DropDownWidth = Brand.Size.Width;
					Hard_L.Visible = true;
					Hard.Visible = true;
					break;
				case 10:
					Brand.Items.Clear();
					// The shared flag in 材料数据 chooses between the common subset and the full brand
					// list for this material. Toggling it only takes effect the next time this
					// case runs.
					if (!材料数据.isAll_GB21652)
					{
						Brand.Items.AddRange(材料数据.Material_Brand_GB21652_常用);
					}
					else
					{
						Brand.Items.AddRange(材料数据.Material_Brand_GB21652_全部);
					}
					Brand.SelectedIndex = 0;
					Brand.DropDownWidth = Brand.Size.Width;
					Hard_L.Visible = true;
					Hard.Visible = true;
					break;
				case 11:
					Brand.Items.Clear();
					Brand.Items.AddRange(材料数据.Material_Brand_JIS_G3521);
					Brand.SelectedIndex = 2;
					Brand.DropDownWidth = Brand.Size.Width;
					Hard_L.Visible = false;
					Hard.Visible = false;
					break;
				case 12:
					Brand.Items.Clear();
					Brand.Items.AddRange(材料数据.Material_Brand_JIS_G3522);
					Brand.SelectedIndex = 1;
					Brand.DropDownWidth = Brand.Size.Width;
					Hard_L.Visible = false;
					Hard.Visible = false;
					break;
				case 13:
					Brand.Items.Clear();
					Brand.Items.AddRange(材料数据.Material_Brand_JIS_G3560);
					Brand.SelectedIndex = 2;
					Brand.DropDownWidth = 305;
					Hard_L.Visible = false;
					Hard.Visible = false;
					break;
				case 14:
					Brand.Items.Clear();
					Brand.Items.AddRange(材料数据.Material_Brand_JIS_G3561);
					Brand.SelectedIndex = 2;
					Brand.DropDownWidth = Brand.Size.Width;
					Hard_L.Visible = false;
					Hard.Visible = false;
					break;
				case 15:
					Brand.Items.Clear();
					Brand.Items.AddRange(材料数据.Material_Brand_JIS_G4314);
					Brand.SelectedIndex = 3;
					Brand.DropDownWidth = 390;
					Hard_L.Visible = false;
					Hard.Visible = false;
					break;
				case 16:
					Brand.Items.Clear();
					Brand.Items.AddRange(材料数据.Material_Brand_JIS_H3260);
					Brand.SelectedIndex = 0;
					Brand.DropDownWidth = 420;
					Hard_L.Visible = true;
					Hard.Visible = true;
					break;
				case 17:
					Brand.Items.Clear();
					Brand.Items.AddRange(材料数据.Material_Brand_JIS_H3270);
					Brand.SelectedIndex = 0;
					Brand.DropDownWidth = 350;
					Hard_L.Visible = true;
					Hard.Visible = true;
					break;
				case 18:
					Brand.Items.Clear();
					Brand.Items.AddRange(材料数据.Material_Brand_LM_Q320501SGSZ);
					Brand.SelectedIndex = 0;
					Brand.DropDownWidth = 380;
					Hard_L.Visible = false;
					Hard.Visible = false;
					break;
				case 19:
					Brand.Items.Clear();
					Brand.Items.AddRange(材料数据.Material_Brand_AlloyWire);
					Brand.SelectedIndex = 3;
					Brand.DropDownWidth = 375;
					Hard_L.Visible = true;
					Hard.Visible = true;
					break;
				}
				// The hardness drop-down is sized after the switch because for material 19 its
				// width depends on the brand just chosen.
				if (Material.SelectedIndex == 9)
				{
					Hard.DropDownWidth = 210;
				}
				else if (Material.SelectedIndex == 19)
				{
					// Brands 3 and 4 of material 19 get a 140-wide list. Case 19 has just
					// defaulted Brand to 3, so a fresh selection of this material takes this path.
					if (Brand.SelectedIndex == 3 || Brand.SelectedIndex == 4)
					{
						Hard.DropDownWidth = 140;
					}
					else
					{
						Hard.DropDownWidth = Hard.Size.Width;
					}
				}
				else
				{
					Hard.DropDownWidth = Hard.Size.Width;
				}
			}
			else
			{
				// With isCool false, only material 0 has brands to load, and its default is the
				// eleventh entry. Any other index leaves the brand list and the hardness controls
				// untouched.
				if (Material.SelectedIndex == 0)
				{
					Brand.Items.Clear();
					Brand.Items.AddRange(材料数据.Material_Brand_GB1222);
					Brand.SelectedIndex = 10;
					Hard_L.Visible = false;
					Hard.Visible = false;
				}
				// The hardness drop-down is reset to its box width on this path whatever the
				// material index.
				Hard.DropDownWidth = Hard.Size.Width;
			}
		}
	}
}
