/*
 * Handlers on the form's partial class that keep the WS material and structure inputs consistent.
 * A material choice refills the brand list and shows or hides the brand, hardness and Rm_LMH
 * inputs. A brand choice refills the hardness list. After either change, WS_SetMaterialPro reads
 * the three combo indices and looks up E, Rm, σsp and density in 材料数据, so the lists must be
 * settled before that lookup runs. The structure-type handler swaps the diagram, enforces minimum
 * wave and layer counts and derives n1. The D2 Leave handler derives the mean diameter, width and
 * ratio from D1 and D2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Drawing;
using System.Windows.Forms;
using 机械设计.Properties;

namespace 机械设计
{
	public partial class 窗体_Form1 : Form
	{
		/// <summary>
		/// Shared by the WS and LS pages. SpringType picks the offset, and the other arguments are
		/// that page's controls. For each material case it fills Brand with that standard's list
		/// and selects a default item. It then sets the visibility of the brand and hardness
		/// controls and whether Rm_LMH is enabled. It finishes by sizing the Hard drop-down.
		/// </summary>
		private void WS_Material_SelectedIndexChanged(string SpringType, ref ComboBoxEx Material, ref Label Brand_L, ref ComboBoxEx Brand, ref Label Hard_L, ref ComboBoxEx Hard, ref ComboBoxEx Rm_LMH)
		{
			int num = Material.SelectedIndex;
			// The LS material list sits 4 entries ahead of the WS list, so subtracting 4 maps both
			// onto the same cases. For example, LS index 4 becomes case 0. An LS index below 4
			// turns negative and falls to default.
			if (SpringType == "LS")
			{
				num -= 4;
			}
			switch (num)
			{
			// Any index without a case, including -1 for no selection, leaves every control
			// untouched. This also skips the Hard drop-down width step at the end.
			default:
				return;
			case 0:
				Brand.Items.Clear();
				Brand.Items.AddRange(材料数据.Material_Brand_YB5310);
				// SelectedIndex is set only after AddRange. Setting it on the just-cleared list
				// would be out of range. This list opens on its second entry, not its first.
				Brand.SelectedIndex = 1;
				Brand_L.Visible = true;
				Brand.Visible = true;
				Hard_L.Visible = true;
				Hard.Visible = true;
				Rm_LMH.Enabled = false;
				break;
			case 1:
				if (SpringType == "WS")
				{
					Brand.Items.Clear();
					Brand.Items.AddRange(材料数据.Material_Brand_YB5058_WS);
					Brand.SelectedIndex = 0;
					// Lists sized to Brand.Size.Width drop down no wider than the box. The cases
					// with fixed numbers (510, 455, 370, 470, 530, 375) get a wider pixel width.
					Brand.DropDownWidth = Brand.Size.Width;
					Brand_L.Visible = true;
					Brand.Visible = true;
					Hard_L.Visible = false;
					Hard.Visible = false;
					Rm_LMH.Enabled = false;
				}
				else
				{
					Brand.Items.Clear();
					Brand.Items.AddRange(材料数据.Material_Brand_YB5058);
					Brand.SelectedIndex = 0;
					// The non-WS branch uses a different brand list. It also shows hardness and
					// enables Rm_LMH, which the WS branch keeps hidden and disabled.
					Brand.DropDownWidth = 510;
					Brand_L.Visible = true;
					Brand.Visible = true;
					Hard_L.Visible = true;
					Hard.Visible = true;
					Rm_LMH.Enabled = true;
				}
				break;
			case 2:
				Brand.Items.Clear();
				Brand.Items.AddRange(材料数据.Material_Brand_GB3279);
				Brand.SelectedIndex = 0;
				Brand.DropDownWidth = Brand.Size.Width;
				Brand_L.Visible = true;
				Brand.Visible = true;
				Hard_L.Visible = false;
				Hard.Visible = false;
				Rm_LMH.Enabled = false;
				break;
			case 3:
				Brand.Items.Clear();
				Brand.Items.AddRange(材料数据.Material_Brand_YB5063);
				Brand.SelectedIndex = 0;
				Brand.DropDownWidth = 455;
				Brand_L.Visible = true;
				Brand.Visible = true;
				Hard_L.Visible = false;
				Hard.Visible = false;
				Rm_LMH.Enabled = true;
				break;
			case 4:
				Brand.Items.Clear();
				Brand.Items.AddRange(材料数据.Material_Brand_YB5183);
				Brand.SelectedIndex = 0;
				Brand.DropDownWidth = 370;
				Brand_L.Visible = true;
				Brand.Visible = true;
				Hard_L.Visible = false;
				Hard.Visible = false;
				Rm_LMH.Enabled = true;
				break;
			case 5:
				Brand.Items.Clear();
				Brand.Items.AddRange(材料数据.Material_Brand_GB1222_WS);
				Brand.SelectedIndex = 0;
				Brand.DropDownWidth = Brand.Size.Width;
				Brand_L.Visible = true;
				Brand.Visible = true;
				Hard_L.Visible = false;
				Hard.Visible = false;
				Rm_LMH.Enabled = false;
				break;
			case 6:
				Brand.Items.Clear();
				Brand.Items.AddRange(材料数据.Material_Brand_YB5253);
				Brand.SelectedIndex = 0;
				Brand.DropDownWidth = 470;
				Brand_L.Visible = true;
				Brand.Visible = true;
				Hard_L.Visible = true;
				Hard.Visible = true;
				Rm_LMH.Enabled = true;
				break;
			case 7:
				Brand.Items.Clear();
				Brand.Items.AddRange(材料数据.Material_Brand_YB5254);
				Brand.SelectedIndex = 0;
				Brand.DropDownWidth = Brand.Size.Width;
				Brand_L.Visible = true;
				Brand.Visible = true;
				Hard_L.Visible = true;
				Hard.Visible = true;
				Rm_LMH.Enabled = true;
				break;
			case 8:
				Brand.Items.Clear();
				Brand.Items.AddRange(材料数据.Material_Brand_YB5256);
				Brand.SelectedIndex = 0;
				Brand.DropDownWidth = 530;
				Brand_L.Visible = true;
				Brand.Visible = true;
				Hard_L.Visible = true;
				Hard.Visible = true;
				Rm_LMH.Enabled = false;
				break;
			case 9:
				// Cases 9 to 12 hide the brand and hardness controls without clearing them.
				// Whatever items and selections they held stay in place, and WS_SetMaterialPro
				// still reads those indices.
				Brand.DropDownWidth = Brand.Size.Width;
				Brand_L.Visible = false;
				Brand.Visible = false;
				Hard_L.Visible = false;
				Hard.Visible = false;
				Rm_LMH.Enabled = false;
				break;
			case 10:
				Brand.DropDownWidth = Brand.Size.Width;
				Brand_L.Visible = false;
				Brand.Visible = false;
				Hard_L.Visible = false;
				Hard.Visible = false;
				Rm_LMH.Enabled = false;
				break;
			case 11:
				Brand.DropDownWidth = Brand.Size.Width;
				Brand_L.Visible = false;
				Brand.Visible = false;
				Hard_L.Visible = false;
				Hard.Visible = false;
				Rm_LMH.Enabled = false;
				break;
			case 12:
				Brand.DropDownWidth = Brand.Size.Width;
				Brand_L.Visible = false;
				Brand.Visible = false;
				Hard_L.Visible = false;
				Hard.Visible = false;
				Rm_LMH.Enabled = false;
				break;
			case 13:
				Brand.Items.Clear();
				Brand.Items.AddRange(材料数据.Material_Brand_JISG3506);
				Brand.SelectedIndex = 0;
				Brand.DropDownWidth = Brand.Size.Width;
				Brand_L.Visible = true;
				Brand.Visible = true;
				Hard_L.Visible = false;
				Hard.Visible = false;
				Rm_LMH.Enabled = false;
				break;
			case 14:
				Brand.Items.Clear();
				Brand.Items.AddRange(材料数据.Material_Brand_JISG4313);
				Brand.SelectedIndex = 0;
				Brand.DropDownWidth = Brand.Size.Width;
				Brand_L.Visible = true;
				Brand.Visible = true;
				Hard_L.Visible = true;
				Hard.Visible = true;
				// Rm_LMH.Enabled is not set here. For this material,
				// WS_Material_Brand_SelectedIndexChanged enables it only for brand 2 and disables
				// it for brands 0, 1, 3 and 4.
				break;
			case 15:
				Brand.Items.Clear();
				Brand.Items.AddRange(材料数据.Material_Brand_ASTM_A29);
				Brand.SelectedIndex = 0;
				Brand.DropDownWidth = Brand.Size.Width;
				Brand_L.Visible = true;
				Brand.Visible = true;
				Hard_L.Visible = false;
				Hard.Visible = false;
				Rm_LMH.Enabled = false;
				break;
			case 16:
				Brand.Items.Clear();
				Brand.Items.AddRange(材料数据.Material_Brand_ASTM_A313);
				Brand.SelectedIndex = 0;
				Brand.DropDownWidth = Brand.Size.Width;
				Brand_L.Visible = true;
				Brand.Visible = true;
				Hard_L.Visible = false;
				Hard.Visible = false;
				Rm_LMH.Enabled = false;
				break;
			case 17:
				Brand.Items.Clear();
				Brand.Items.AddRange(材料数据.Material_Brand_ASTM_B197);
				Brand.SelectedIndex = 0;
				Brand.DropDownWidth = Brand.Size.Width;
				Brand_L.Visible = true;
				Brand.Visible = true;
				Hard_L.Visible = false;
				Hard.Visible = false;
				Rm_LMH.Enabled = false;
				break;
			case 18:
				Brand.Items.Clear();
				Brand.Items.AddRange(材料数据.Material_Brand_AMS5866);
				// This list also defaults to its second entry.
				Brand.SelectedIndex = 1;
				Brand.DropDownWidth = Brand.Size.Width;
				Brand_L.Visible = true;
				Brand.Visible = true;
				Hard_L.Visible = false;
				Hard.Visible = false;
				Rm_LMH.Enabled = false;
				break;
			case 19:
				Brand.Items.Clear();
				Brand.Items.AddRange(材料数据.Material_Brand_AMS5529);
				Brand.SelectedIndex = 0;
				Brand.DropDownWidth = Brand.Size.Width;
				Brand_L.Visible = true;
				Brand.Visible = true;
				Hard_L.Visible = false;
				Hard.Visible = false;
				Rm_LMH.Enabled = false;
				break;
			case 20:
				Brand.Items.Clear();
				Brand.Items.AddRange(材料数据.Material_Brand_AMS5596);
				Brand.SelectedIndex = 0;
				Brand.DropDownWidth = Brand.Size.Width;
				Brand_L.Visible = true;
				Brand.Visible = true;
				Hard_L.Visible = false;
				Hard.Visible = false;
				Rm_LMH.Enabled = false;
				break;
			case 21:
				Brand.Items.Clear();
				Brand.Items.AddRange(材料数据.Material_Brand_AMS5699);
				Brand.SelectedIndex = 0;
				Brand.DropDownWidth = Brand.Size.Width;
				Brand_L.Visible = true;
				Brand.Visible = true;
				Hard_L.Visible = false;
				Hard.Visible = false;
				Rm_LMH.Enabled = false;
				break;
			case 22:
				Brand.Items.Clear();
				Brand.Items.AddRange(材料数据.Material_Brand_AlloyWire);
				// The alloy-wire list defaults to its fourth entry, index 3. So right after this
				// case the check below sees index 3, and Hard gets the 140-pixel width.
				Brand.SelectedIndex = 3;
				Brand.DropDownWidth = 375;
				Brand_L.Visible = true;
				Brand.Visible = true;
				Hard_L.Visible = true;
				Hard.Visible = true;
				Rm_LMH.Enabled = true;
				break;
			}
			// The width rule depends on the brand only for case 22. Brand indices 3, 4, 14 and 15
			// widen the Hard drop-down to 140, and every other brand matches it to the control.
			// Every other handled material resets Hard to its control width.
			if (num == 22)
			{
				if (Brand.SelectedIndex == 3 || Brand.SelectedIndex == 4 || Brand.SelectedIndex == 14 || Brand.SelectedIndex == 15)
				{
					Hard.DropDownWidth = 140;
					return;
				}
				Hard.DropDownWidth = Hard.Size.Width;
				return;
			}
			else
			{
				Hard.DropDownWidth = Hard.Size.Width;
			}
		}

		/// <summary>
		/// Refills the Hard list for the brand now selected and picks a default hardness. Material
		/// is the raw WS index, with no LS offset applied here. Materials with no case here (for
		/// example 2 to 5, 9 to 13 and 15 to 21) return before any change, and so do unmatched
		/// brands for materials 0 and 14. Only material 22 goes on to the drop-down width step at
		/// the end.
		/// </summary>
		private void WS_Material_Brand_SelectedIndexChanged(int Material, ref ComboBoxEx Brand, ref ComboBoxEx Hard, ref ComboBoxEx Rm_LMH)
		{
			switch (Material)
			{
			default:
				return;
			case 0:
				// Each brand of material 0 has its own hardness list, with defaults at indices 3,
				// 3 and 8.
				switch (Brand.SelectedIndex)
				{
				case 0:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_YB5310_S30110);
					Hard.SelectedIndex = 3;
					return;
				case 1:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_YB5310_S30408);
					Hard.SelectedIndex = 3;
					return;
				case 2:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_YB5310_S51770);
					Hard.SelectedIndex = 8;
					return;
				default:
					return;
				}
			case 1:
				Hard.Items.Clear();
				Hard.Items.AddRange(材料数据.Material_Hard_YB5058);
				Hard.SelectedIndex = 0;
				return;
			case 6:
				Hard.Items.Clear();
				Hard.Items.AddRange(材料数据.Material_Hard_YB5253);
				Hard.SelectedIndex = 0;
				return;
			// Material 7 reuses the YB5253 hardness list, the same one material 6 uses. The
			// repeated Visible assignment has no extra effect.
			case 7:
				Hard.Visible = true;
				Hard.Visible = true;
				Hard.Items.Clear();
				Hard.Items.AddRange(材料数据.Material_Hard_YB5253);
				Hard.SelectedIndex = 0;
				return;
			case 8:
				Hard.Items.Clear();
				Hard.Items.AddRange(材料数据.Material_Hard_YB5256);
				Hard.SelectedIndex = 1;
				return;
			case 14:
				// For material 14 this routine, not the material routine, decides Rm_LMH.Enabled
				// per brand. Only brand 2 enables it.
				switch (Brand.SelectedIndex)
				{
				case 0:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_JISG4313_301);
					Hard.SelectedIndex = 4;
					Rm_LMH.Enabled = false;
					return;
				case 1:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_JISG4313_304);
					Hard.SelectedIndex = 2;
					Rm_LMH.Enabled = false;
					return;
				case 2:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_JISG4313_420);
					Hard.SelectedIndex = 0;
					Rm_LMH.Enabled = true;
					return;
				case 3:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_JISG4313_631);
					Hard.SelectedIndex = 8;
					Rm_LMH.Enabled = false;
					return;
				case 4:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_JISG4313_632);
					Hard.SelectedIndex = 3;
					Rm_LMH.Enabled = false;
					return;
				default:
					return;
				}
			case 22:
				// Alloy-wire brands share eight hardness lists, each with its own default index.
				// Brands 0 to 2, 6 to 11, 18 and 24 to 31 all use list 1 at index 1. A brand index
				// outside 0 to 31 leaves Hard as it was but still reaches the width step.
				switch (Brand.SelectedIndex)
				{
				case 0:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
					Hard.SelectedIndex = 1;
					// Unlike the other materials, these cases break instead of return. That lets
					// control reach the drop-down width check below.
					break;
				case 1:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
					Hard.SelectedIndex = 1;
					break;
				case 2:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
					Hard.SelectedIndex = 1;
					break;
				case 3:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire2);
					Hard.SelectedIndex = 6;
					break;
				case 4:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire3);
					Hard.SelectedIndex = 4;
					break;
				case 5:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire4);
					Hard.SelectedIndex = 3;
					break;
				case 6:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
					Hard.SelectedIndex = 1;
					break;
				case 7:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
					Hard.SelectedIndex = 1;
					break;
				case 8:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
					Hard.SelectedIndex = 1;
					break;
				case 9:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
					Hard.SelectedIndex = 1;
					break;
				case 10:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
					Hard.SelectedIndex = 1;
					break;
				case 11:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
					Hard.SelectedIndex = 1;
					break;
				case 12:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire5);
					Hard.SelectedIndex = 2;
					break;
				case 13:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire5);
					Hard.SelectedIndex = 2;
					break;
				case 14:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire6);
					Hard.SelectedIndex = 4;
					break;
				case 15:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire7);
					Hard.SelectedIndex = 3;
					break;
				case 16:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire5);
					Hard.SelectedIndex = 2;
					break;
				case 17:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire4);
					Hard.SelectedIndex = 3;
					break;
				case 18:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
					Hard.SelectedIndex = 1;
					break;
				case 19:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire4);
					Hard.SelectedIndex = 3;
					break;
				case 20:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire8);
					Hard.SelectedIndex = 1;
					break;
				case 21:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire8);
					Hard.SelectedIndex = 1;
					break;
				case 22:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire8);
					Hard.SelectedIndex = 1;
					break;
				case 23:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire8);
					Hard.SelectedIndex = 1;
					break;
				case 24:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
					Hard.SelectedIndex = 1;
					break;
				case 25:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
					Hard.SelectedIndex = 1;
					break;
				case 26:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
					Hard.SelectedIndex = 1;
					break;
				case 27:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
					Hard.SelectedIndex = 1;
					break;
				case 28:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
					Hard.SelectedIndex = 1;
					break;
				case 29:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
					Hard.SelectedIndex = 1;
					break;
				case 30:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
					Hard.SelectedIndex = 1;
					break;
				case 31:
					Hard.Items.Clear();
					Hard.Items.AddRange(材料数据.Material_Hard_AlloyWire1);
					Hard.SelectedIndex = 1;
					break;
				}
				break;
			}
			// The 140-pixel width goes with brands 3, 4, 14 and 15, which load hardness lists 2,
			// 3, 6 and 7. For example, brand 14 loads list 6, selects index 4 and widens the
			// drop-down to 140.
			if (Brand.SelectedIndex == 3 || Brand.SelectedIndex == 4 || Brand.SelectedIndex == 14 || Brand.SelectedIndex == 15)
			{
				Hard.DropDownWidth = 140;
				return;
			}
			Hard.DropDownWidth = Hard.Size.Width;
		}

		/// <summary>
		/// Recomputes the material properties from the current material, brand and hardness
		/// indices. E and density come from table lookups. Rm also depends on thickness t and the
		/// Rm_LMH choice, and the lookup is scaled by Ks. The order matters, because σsp is taken
		/// from the Rm just written. For example, a lookup of 1500 with Ks 1.0 gives Rm 1500 and
		/// σsp 0.8 × 1500 = 1200.
		/// </summary>
		private void WS_SetMaterialPro()
		{
			this.WS_DB_E.Value = 材料数据.WS_FindE("WS", this.WS_CB_Material.SelectedIndex, this.WS_CB_Material_Brand.SelectedIndex, this.WS_CB_Material_Hard.SelectedIndex);
			this.WS_DB_Rm.Value = 材料数据.WS_FindRm("WS", this.WS_CB_Material.SelectedIndex, this.WS_CB_Material_Brand.SelectedIndex, this.WS_CB_Material_Hard.SelectedIndex, this.WS_DB_t.Value, this.WS_CB_Rm_LMH.SelectedIndex) * this.WS_DB_Ks.Value;
			this.WS_DB_SigmaSP.Value = 0.8 * this.WS_DB_Rm.Value;
			this.WS_DB_Rou.Value = 材料数据.WS_FindRou("WS", this.WS_CB_Material.SelectedIndex, this.WS_CB_Material_Brand.SelectedIndex);
		}

		private void WS_CB_Material_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The lists are refilled first so the property lookup after it reads indices from the
			// new lists.
			this.WS_Material_SelectedIndexChanged("WS", ref this.WS_CB_Material, ref this.WS_L_Material_Brand, ref this.WS_CB_Material_Brand, ref this.WS_L_Material_Hard, ref this.WS_CB_Material_Hard, ref this.WS_CB_Rm_LMH);
			this.WS_SetMaterialPro();
		}

		private void WS_CB_Material_Brand_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The material index is passed as is, because the WS list needs no offset.
			this.WS_Material_Brand_SelectedIndexChanged(this.WS_CB_Material.SelectedIndex, ref this.WS_CB_Material_Brand, ref this.WS_CB_Material_Hard, ref this.WS_CB_Rm_LMH);
			this.WS_SetMaterialPro();
		}

		/// <summary>
		/// A hardness change alters no list, so only the properties are recomputed.
		/// </summary>
		private void WS_CB_Material_Hard_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.WS_SetMaterialPro();
		}

		/// <summary>
		/// Each structure type sets the dimension picture and a minimum wave count Nw: 3.0 for
		/// types 0 to 3 and 2.5 for types 4 to 6. It also decides whether β and the layer count n
		/// can be edited. Types 0 to 2 lock n and force n and n1 to 1. Types 3 to 6 unlock n, raise
		/// it to at least 2 and derive n1 from it.
		/// </summary>
		private void WS_CB_StructuralType_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (this.WS_CB_StructuralType.SelectedIndex)
			{
			case 0:
				this.WS_PB1.Image = Resources.波形弹簧尺寸_部分重叠单层波簧;
				if (this.WS_DB_Nw.Value < 3.0)
				{
					this.WS_DB_Nw.Value = 3.0;
				}
				// Only types 0 and 1 rewrite the β label, and both leave β editable. Types 2 to 6
				// lock β and keep whatever label text was last set.
				this.WS_L_Beta.Text = "重叠角度  β";
				this.WS_DB_Beta.ReadOnly = false;
				this.WS_DB_n.ReadOnly = true;
				this.WS_DB_n.Value = 1.0;
				this.WS_DB_n1.Value = 1.0;
				break;
			case 1:
				this.WS_PB1.Image = Resources.波形弹簧尺寸_开口单层波簧;
				if (this.WS_DB_Nw.Value < 3.0)
				{
					this.WS_DB_Nw.Value = 3.0;
				}
				this.WS_L_Beta.Text = "开口角度  β";
				this.WS_DB_Beta.ReadOnly = false;
				this.WS_DB_n.ReadOnly = true;
				this.WS_DB_n.Value = 1.0;
				this.WS_DB_n1.Value = 1.0;
				break;
			case 2:
				this.WS_PB1.Image = Resources.波形弹簧尺寸_封闭单层波簧;
				if (this.WS_DB_Nw.Value < 3.0)
				{
					this.WS_DB_Nw.Value = 3.0;
				}
				this.WS_DB_Beta.ReadOnly = true;
				this.WS_DB_n.ReadOnly = true;
				this.WS_DB_n.Value = 1.0;
				this.WS_DB_n1.Value = 1.0;
				break;
			case 3:
				this.WS_PB1.Image = Resources.波形弹簧尺寸_叠加多层波簧;
				if (this.WS_DB_Nw.Value < 3.0)
				{
					this.WS_DB_Nw.Value = 3.0;
				}
				this.WS_DB_Beta.ReadOnly = true;
				this.WS_DB_n.ReadOnly = false;
				if (this.WS_DB_n.Value < 2.0)
				{
					this.WS_DB_n.Value = 2.0;
				}
				// For type 3, n1 equals n. Type 5 adds 2 and type 6 adds 1, so n = 3 gives n1 = 3,
				// 5 and 4 respectively. Type 4 also uses n1 = n.
				this.WS_DB_n1.Value = this.WS_DB_n.Value;
				break;
			case 4:
				this.WS_PB1.Image = Resources.波形弹簧尺寸_峰对谷无支撑圈多层波簧;
				if (this.WS_DB_Nw.Value < 2.5)
				{
					this.WS_DB_Nw.Value = 2.5;
				}
				this.WS_DB_Beta.ReadOnly = true;
				this.WS_DB_n.ReadOnly = false;
				if (this.WS_DB_n.Value < 2.0)
				{
					this.WS_DB_n.Value = 2.0;
				}
				this.WS_DB_n1.Value = this.WS_DB_n.Value;
				break;
			case 5:
				// Types 4, 5 and 6 share one picture. They differ only in how n1 is derived.
				this.WS_PB1.Image = Resources.波形弹簧尺寸_峰对谷无支撑圈多层波簧;
				if (this.WS_DB_Nw.Value < 2.5)
				{
					this.WS_DB_Nw.Value = 2.5;
				}
				this.WS_DB_Beta.ReadOnly = true;
				this.WS_DB_n.ReadOnly = false;
				if (this.WS_DB_n.Value < 2.0)
				{
					this.WS_DB_n.Value = 2.0;
				}
				this.WS_DB_n1.Value = this.WS_DB_n.Value + 2.0;
				break;
			case 6:
				this.WS_PB1.Image = Resources.波形弹簧尺寸_峰对谷无支撑圈多层波簧;
				if (this.WS_DB_Nw.Value < 2.5)
				{
					this.WS_DB_Nw.Value = 2.5;
				}
				this.WS_DB_Beta.ReadOnly = true;
				this.WS_DB_n.ReadOnly = false;
				if (this.WS_DB_n.Value < 2.0)
				{
					this.WS_DB_n.Value = 2.0;
				}
				this.WS_DB_n1.Value = this.WS_DB_n.Value + 1.0;
				break;
			}
			// If thickness t, layer count n or the Hw input is not positive, H0 is zeroed. This
			// check runs after n may have been raised, so a single-layer type always has n = 1
			// here.
			if (this.WS_DB_t.Value <= 0.0 || this.WS_DB_n.Value <= 0.0 || this.WS_DB_Hw.Value <= 0.0)
			{
				this.WS_DB_H0.Value = 0.0;
			}
			// The n and Nw Leave handlers are called directly with null sender and args. This
			// reapplies their work to the values just forced above.
			this.WS_DB_n_Leave(null, null);
			this.WS_DB_Nw_Leave(null, null);
		}

		/// <summary>
		/// Derives the mean diameter D as the average of D2 and D1, and the width b as half their
		/// difference. The ratio C is D divided by b. For example, D2 = 50 and D1 = 40 give D = 45,
		/// b = 5 and C = 9. If either diameter is not positive, all three results are reset to 0.
		/// </summary>
		private void WS_DB_D2_Leave(object sender, EventArgs e)
		{
			if (this.WS_DB_D2.Value > 0.0 && this.WS_DB_D1.Value > 0.0)
			{
				this.WS_DB_D.Value = (this.WS_DB_D2.Value + this.WS_DB_D1.Value) / 2.0;
				this.WS_DB_b.Value = (this.WS_DB_D2.Value - this.WS_DB_D1.Value) / 2.0;
				this.WS_DB_C.Value = this.WS_DB_D.Value / this.WS_DB_b.Value;
				return;
			}
			this.WS_DB_D.Value = 0.0;
			this.WS_DB_b.Value = 0.0;
			this.WS_DB_C.Value = 0.0;
		}

		private void WS_DB_Beta_Leave(object sender, EventArgs e)
		{
		}
	}
}
