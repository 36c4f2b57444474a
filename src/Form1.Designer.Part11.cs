/*
 * Lays out numeric and drop-down fields; grey read-only boxes show results, while editable ones
 * trigger handlers on change or leave.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace 机械设计
{
    public partial class 窗体_Form1 : Form
    {


        private void InitializeComponentPart11()
        {
            //
            // AS_DB_Sigma1S
            //
            AS_DB_Sigma1S.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            AS_DB_Sigma1S.Location = new Point(312, 170);
            AS_DB_Sigma1S.Name = "AS_DB_Sigma1S";
            AS_DB_Sigma1S.ReadOnly = true;
            AS_DB_Sigma1S.Size = new Size(60, 21);
            AS_DB_Sigma1S.TabIndex = 2;
            AS_DB_Sigma1S.TabStop = false;
            AS_DB_Sigma1S.Value = 0D;
            //
            // AS_DB_Sigma1
            //
            AS_DB_Sigma1.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            AS_DB_Sigma1.Location = new Point(312, 110);
            AS_DB_Sigma1.Name = "AS_DB_Sigma1";
            AS_DB_Sigma1.ReadOnly = true;
            AS_DB_Sigma1.Size = new Size(60, 21);
            AS_DB_Sigma1.TabIndex = 2;
            AS_DB_Sigma1.TabStop = false;
            AS_DB_Sigma1.Value = 0D;
            //
            // AS_DB_W0
            //
            AS_DB_W0.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            AS_DB_W0.Location = new Point(312, 50);
            AS_DB_W0.Name = "AS_DB_W0";
            AS_DB_W0.ReadOnly = true;
            AS_DB_W0.Size = new Size(60, 21);
            AS_DB_W0.TabIndex = 2;
            AS_DB_W0.TabStop = false;
            AS_DB_W0.Value = 0D;
            //
            // AS_DB_Rou
            //
            AS_DB_Rou.Location = new Point(475, 110);
            AS_DB_Rou.Name = "AS_DB_Rou";
            AS_DB_Rou.Sign = false;
            AS_DB_Rou.Size = new Size(60, 21);
            AS_DB_Rou.TabIndex = 7;
            AS_DB_Rou.Value = 0D;
            //
            // AS_DB_Fai
            //
            AS_DB_Fai.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            AS_DB_Fai.Location = new Point(475, 80);
            AS_DB_Fai.Name = "AS_DB_Fai";
            AS_DB_Fai.ReadOnly = true;
            AS_DB_Fai.Size = new Size(60, 21);
            AS_DB_Fai.TabIndex = 2;
            AS_DB_Fai.TabStop = false;
            AS_DB_Fai.Value = 0D;
            //
            // AS_DB_Fp
            //
            AS_DB_Fp.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            AS_DB_Fp.Location = new Point(475, 50);
            AS_DB_Fp.Name = "AS_DB_Fp";
            AS_DB_Fp.ReadOnly = true;
            AS_DB_Fp.Size = new Size(60, 21);
            AS_DB_Fp.TabIndex = 2;
            AS_DB_Fp.TabStop = false;
            AS_DB_Fp.Value = 0D;
            //
            // AS_DB_Sigma1p
            //
            AS_DB_Sigma1p.Location = new Point(107, 110);
            AS_DB_Sigma1p.Name = "AS_DB_Sigma1p";
            AS_DB_Sigma1p.Sign = false;
            AS_DB_Sigma1p.Size = new Size(60, 21);
            AS_DB_Sigma1p.TabIndex = 3;
            AS_DB_Sigma1p.Value = 0D;
            //
            // AS_DB_SigmaS
            //
            AS_DB_SigmaS.Location = new Point(107, 50);
            AS_DB_SigmaS.Name = "AS_DB_SigmaS";
            AS_DB_SigmaS.Sign = false;
            AS_DB_SigmaS.Size = new Size(60, 21);
            AS_DB_SigmaS.TabIndex = 2;
            AS_DB_SigmaS.Value = 0D;
            //
            // AS_DB_Sigma2p
            //
            AS_DB_Sigma2p.Location = new Point(107, 80);
            AS_DB_Sigma2p.Name = "AS_DB_Sigma2p";
            AS_DB_Sigma2p.Sign = false;
            AS_DB_Sigma2p.Size = new Size(60, 21);
            AS_DB_Sigma2p.TabIndex = 2;
            AS_DB_Sigma2p.Value = 0D;
            //
            // AS_CB_Material
            //
            AS_CB_Material.DrawMode = DrawMode.OwnerDrawFixed;
            AS_CB_Material.DropDownStyle = ComboBoxStyle.DropDownList;
            AS_CB_Material.FormattingEnabled = true;
            AS_CB_Material.Location = new Point(33, 20);
            AS_CB_Material.Name = "AS_CB_Material";
            AS_CB_Material.Size = new Size(134, 22);
            AS_CB_Material.TabIndex = 1;
            AS_CB_Material.SelectedIndexChanged += this.AS_CB_Material_SelectedIndexChanged;
            //
            // AS_DB_Fs
            //
            AS_DB_Fs.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            AS_DB_Fs.Location = new Point(230, 110);
            AS_DB_Fs.Name = "AS_DB_Fs";
            AS_DB_Fs.ReadOnly = true;
            AS_DB_Fs.Size = new Size(60, 21);
            AS_DB_Fs.TabIndex = 2;
            AS_DB_Fs.TabStop = false;
            AS_DB_Fs.Value = 0D;
            //
            // AS_DB_Rw
            //
            AS_DB_Rw.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            AS_DB_Rw.InputType = NumBox.NumBoxType.String;
            AS_DB_Rw.Location = new Point(230, 140);
            AS_DB_Rw.Name = "AS_DB_Rw";
            AS_DB_Rw.ReadOnly = true;
            AS_DB_Rw.Size = new Size(65, 21);
            AS_DB_Rw.TabIndex = 2;
            AS_DB_Rw.TabStop = false;
            AS_DB_Rw.Value = 0D;
            //
            // AS_DB_FR
            //
            AS_DB_FR.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            AS_DB_FR.Location = new Point(230, 200);
            AS_DB_FR.Name = "AS_DB_FR";
            AS_DB_FR.ReadOnly = true;
            AS_DB_FR.Size = new Size(60, 21);
            AS_DB_FR.TabIndex = 2;
            AS_DB_FR.TabStop = false;
            AS_DB_FR.Value = 0D;
            //
            // AS_DB_Sh
            //
            AS_DB_Sh.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            AS_DB_Sh.Location = new Point(80, 140);
            AS_DB_Sh.Name = "AS_DB_Sh";
            AS_DB_Sh.ReadOnly = true;
            AS_DB_Sh.Size = new Size(60, 21);
            AS_DB_Sh.TabIndex = 2;
            AS_DB_Sh.TabStop = false;
            AS_DB_Sh.Value = 0D;
            //
            // AS_DB_H1
            //
            AS_DB_H1.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            AS_DB_H1.Location = new Point(80, 80);
            AS_DB_H1.Name = "AS_DB_H1";
            AS_DB_H1.ReadOnly = true;
            AS_DB_H1.Size = new Size(60, 21);
            AS_DB_H1.TabIndex = 2;
            AS_DB_H1.TabStop = false;
            AS_DB_H1.Value = 0D;
            //
            // AS_DB_Ss
            //
            AS_DB_Ss.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            AS_DB_Ss.Location = new Point(80, 110);
            AS_DB_Ss.Name = "AS_DB_Ss";
            AS_DB_Ss.ReadOnly = true;
            AS_DB_Ss.Size = new Size(60, 21);
            AS_DB_Ss.TabIndex = 2;
            AS_DB_Ss.TabStop = false;
            AS_DB_Ss.Value = 0D;
            //
            // AS_DB_Theta
            //
            AS_DB_Theta.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            AS_DB_Theta.Location = new Point(230, 170);
            AS_DB_Theta.Name = "AS_DB_Theta";
            AS_DB_Theta.ReadOnly = true;
            AS_DB_Theta.Size = new Size(60, 21);
            AS_DB_Theta.TabIndex = 2;
            AS_DB_Theta.TabStop = false;
            AS_DB_Theta.Value = 0D;
            //
            // AS_DB_F1
            //
            AS_DB_F1.Location = new Point(80, 50);
            AS_DB_F1.Name = "AS_DB_F1";
            AS_DB_F1.Sign = false;
            AS_DB_F1.Size = new Size(60, 21);
            AS_DB_F1.TabIndex = 2;
            AS_DB_F1.Value = 0D;
            //
            // AS_DB_Miu
            //
            AS_DB_Miu.Location = new Point(80, 170);
            AS_DB_Miu.Name = "AS_DB_Miu";
            AS_DB_Miu.Sign = false;
            AS_DB_Miu.Size = new Size(60, 21);
            AS_DB_Miu.TabIndex = 5;
            AS_DB_Miu.Text = "0.123";
            AS_DB_Miu.Value = 0.123D;
            AS_DB_Miu.Leave += this.AS_DB_Miu_Leave;
            //
            // AS_DB_F2
            //
            AS_DB_F2.Location = new Point(230, 50);
            AS_DB_F2.Name = "AS_DB_F2";
            AS_DB_F2.Sign = false;
            AS_DB_F2.Size = new Size(60, 21);
            AS_DB_F2.TabIndex = 4;
            AS_DB_F2.Value = 0D;
            //
            // AS_DB_S1
            //
            AS_DB_S1.Location = new Point(80, 20);
            AS_DB_S1.Name = "AS_DB_S1";
            AS_DB_S1.Sign = false;
            AS_DB_S1.Size = new Size(60, 21);
            AS_DB_S1.TabIndex = 1;
            AS_DB_S1.Value = 0D;
            //
            // AS_DB_S2
            //
            AS_DB_S2.Location = new Point(230, 20);
            AS_DB_S2.Name = "AS_DB_S2";
            AS_DB_S2.Sign = false;
            AS_DB_S2.Size = new Size(60, 21);
            AS_DB_S2.TabIndex = 3;
            AS_DB_S2.Value = 0D;
            //
            // AS_DB_H2
            //
            AS_DB_H2.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            AS_DB_H2.Location = new Point(230, 80);
            AS_DB_H2.Name = "AS_DB_H2";
            AS_DB_H2.ReadOnly = true;
            AS_DB_H2.Size = new Size(60, 21);
            AS_DB_H2.TabIndex = 2;
            AS_DB_H2.TabStop = false;
            AS_DB_H2.Value = 0D;
            //
            // AS_DB_n
            //
            AS_DB_n.Location = new Point(100, 140);
            AS_DB_n.Name = "AS_DB_n";
            AS_DB_n.Sign = false;
            AS_DB_n.Size = new Size(60, 21);
            AS_DB_n.TabIndex = 5;
            AS_DB_n.Value = 0D;
            //
            // AS_DB_D2
            //
            AS_DB_D2.Location = new Point(100, 50);
            AS_DB_D2.Name = "AS_DB_D2";
            AS_DB_D2.Sign = false;
            AS_DB_D2.Size = new Size(60, 21);
            AS_DB_D2.TabIndex = 2;
            AS_DB_D2.Value = 0D;
            //
            // AS_DB_Beta
            //
            AS_DB_Beta.Location = new Point(100, 20);
            AS_DB_Beta.Name = "AS_DB_Beta";
            AS_DB_Beta.Sign = false;
            AS_DB_Beta.Size = new Size(60, 21);
            AS_DB_Beta.TabIndex = 1;
            AS_DB_Beta.Text = "14";
            AS_DB_Beta.Value = 14D;
            //
            // AS_DB_D1
            //
            AS_DB_D1.Location = new Point(100, 80);
            AS_DB_D1.Name = "AS_DB_D1";
            AS_DB_D1.Sign = false;
            AS_DB_D1.Size = new Size(60, 21);
            AS_DB_D1.TabIndex = 3;
            AS_DB_D1.Value = 0D;
            //
            // AS_DB_Hb
            //
            AS_DB_Hb.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            AS_DB_Hb.Location = new Point(302, 290);
            AS_DB_Hb.Name = "AS_DB_Hb";
            AS_DB_Hb.ReadOnly = true;
            AS_DB_Hb.Size = new Size(60, 21);
            AS_DB_Hb.TabIndex = 2;
            AS_DB_Hb.TabStop = false;
            AS_DB_Hb.Value = 0D;
            //
            // AS_DB_H0
            //
            AS_DB_H0.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            AS_DB_H0.Location = new Point(302, 260);
            AS_DB_H0.Name = "AS_DB_H0";
            AS_DB_H0.ReadOnly = true;
            AS_DB_H0.Size = new Size(60, 21);
            AS_DB_H0.TabIndex = 2;
            AS_DB_H0.TabStop = false;
            AS_DB_H0.Value = 0D;
            //
            // AS_DB_Gama1
            //
            AS_DB_Gama1.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            AS_DB_Gama1.Location = new Point(302, 200);
            AS_DB_Gama1.Name = "AS_DB_Gama1";
            AS_DB_Gama1.ReadOnly = true;
            AS_DB_Gama1.Size = new Size(60, 21);
            AS_DB_Gama1.TabIndex = 2;
            AS_DB_Gama1.TabStop = false;
            AS_DB_Gama1.Value = 0D;
            //
            // AS_DB_DeltaJ
            //
            AS_DB_DeltaJ.Location = new Point(100, 260);
            AS_DB_DeltaJ.Name = "AS_DB_DeltaJ";
            AS_DB_DeltaJ.Sign = false;
            AS_DB_DeltaJ.Size = new Size(60, 21);
            AS_DB_DeltaJ.TabIndex = 8;
            AS_DB_DeltaJ.Value = 0D;
            //
            // AS_DB_Delta0
            //
            AS_DB_Delta0.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            AS_DB_Delta0.Location = new Point(100, 200);
            AS_DB_Delta0.Name = "AS_DB_Delta0";
            AS_DB_Delta0.ReadOnly = true;
            AS_DB_Delta0.Size = new Size(60, 21);
            AS_DB_Delta0.TabIndex = 2;
            AS_DB_Delta0.TabStop = false;
            AS_DB_Delta0.Value = 0D;
            //
            // AS_DB_a2
            //
            AS_DB_a2.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            AS_DB_a2.Location = new Point(302, 80);
            AS_DB_a2.Name = "AS_DB_a2";
            AS_DB_a2.ReadOnly = true;
            AS_DB_a2.Size = new Size(60, 21);
            AS_DB_a2.TabIndex = 7;
            AS_DB_a2.TabStop = false;
            AS_DB_a2.Value = 0D;
            //
            // AS_DB_hh
            //
            AS_DB_hh.Location = new Point(100, 110);
            AS_DB_hh.Name = "AS_DB_hh";
            AS_DB_hh.Sign = false;
            AS_DB_hh.Size = new Size(60, 21);
            AS_DB_hh.TabIndex = 4;
            AS_DB_hh.Value = 0D;
            //
            // AS_DB_Sp
            //
            AS_DB_Sp.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            AS_DB_Sp.Location = new Point(302, 230);
            AS_DB_Sp.Name = "AS_DB_Sp";
            AS_DB_Sp.ReadOnly = true;
            AS_DB_Sp.Size = new Size(60, 21);
            AS_DB_Sp.TabIndex = 2;
            AS_DB_Sp.TabStop = false;
            AS_DB_Sp.Value = 0D;
            //
            // AS_DB_Delta2
            //
            AS_DB_Delta2.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            AS_DB_Delta2.Location = new Point(100, 230);
            AS_DB_Delta2.Name = "AS_DB_Delta2";
            AS_DB_Delta2.ReadOnly = true;
            AS_DB_Delta2.Size = new Size(60, 21);
            AS_DB_Delta2.TabIndex = 2;
            AS_DB_Delta2.TabStop = false;
            AS_DB_Delta2.Value = 0D;
            //
            // AS_DB_a1
            //
            AS_DB_a1.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            AS_DB_a1.Location = new Point(302, 110);
            AS_DB_a1.Name = "AS_DB_a1";
            AS_DB_a1.ReadOnly = true;
            AS_DB_a1.Size = new Size(60, 21);
            AS_DB_a1.TabIndex = 8;
            AS_DB_a1.TabStop = false;
            AS_DB_a1.Value = 0D;
            //
            // AS_DB_Gama2
            //
            AS_DB_Gama2.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            AS_DB_Gama2.Location = new Point(302, 170);
            AS_DB_Gama2.Name = "AS_DB_Gama2";
            AS_DB_Gama2.ReadOnly = true;
            AS_DB_Gama2.Size = new Size(60, 21);
            AS_DB_Gama2.TabIndex = 2;
            AS_DB_Gama2.TabStop = false;
            AS_DB_Gama2.Value = 0D;
            //
            // AS_DB_D
            //
            AS_DB_D.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            AS_DB_D.Location = new Point(302, 140);
            AS_DB_D.Name = "AS_DB_D";
            AS_DB_D.ReadOnly = true;
            AS_DB_D.Size = new Size(60, 21);
            AS_DB_D.TabIndex = 2;
            AS_DB_D.TabStop = false;
            AS_DB_D.Value = 0D;
            //
            // AS_DB_b1
            //
            AS_DB_b1.Location = new Point(302, 20);
            AS_DB_b1.Name = "AS_DB_b1";
            AS_DB_b1.Sign = false;
            AS_DB_b1.Size = new Size(60, 21);
            AS_DB_b1.TabIndex = 6;
            AS_DB_b1.Value = 0D;
            //
            // AS_DB_n0
            //
            AS_DB_n0.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            AS_DB_n0.Location = new Point(100, 170);
            AS_DB_n0.Name = "AS_DB_n0";
            AS_DB_n0.ReadOnly = true;
            AS_DB_n0.Size = new Size(60, 21);
            AS_DB_n0.TabIndex = 2;
            AS_DB_n0.TabStop = false;
            AS_DB_n0.Value = 0D;
            //
            // AS_DB_b2
            //
            AS_DB_b2.Location = new Point(302, 50);
            AS_DB_b2.Name = "AS_DB_b2";
            AS_DB_b2.Sign = false;
            AS_DB_b2.Size = new Size(60, 21);
            AS_DB_b2.TabIndex = 7;
            AS_DB_b2.Value = 0D;
            //
            // WS_DB_D2MAX
            //
            WS_DB_D2MAX.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_D2MAX.Location = new Point(83, 536);
            WS_DB_D2MAX.Name = "WS_DB_D2MAX";
            WS_DB_D2MAX.ReadOnly = true;
            WS_DB_D2MAX.Size = new Size(60, 21);
            WS_DB_D2MAX.TabIndex = 53;
            WS_DB_D2MAX.TabStop = false;
            WS_DB_D2MAX.Value = 0D;
            WS_DB_D2MAX.Visible = false;
            //
            // WS_DB_Kt
            //
            WS_DB_Kt.Location = new Point(248, 80);
            WS_DB_Kt.Name = "WS_DB_Kt";
            WS_DB_Kt.Sign = false;
            WS_DB_Kt.Size = new Size(60, 21);
            WS_DB_Kt.TabIndex = 7;
            WS_DB_Kt.Text = "1";
            WS_DB_Kt.Value = 1D;
            //
            // WS_CB_Rm_LMH
            //
            WS_CB_Rm_LMH.DrawMode = DrawMode.OwnerDrawFixed;
            WS_CB_Rm_LMH.DropDownStyle = ComboBoxStyle.DropDownList;
            WS_CB_Rm_LMH.FormattingEnabled = true;
            WS_CB_Rm_LMH.Items.AddRange(new object[] { "下限", "中间", "上限" });
            WS_CB_Rm_LMH.Location = new Point(80, 50);
            WS_CB_Rm_LMH.Name = "WS_CB_Rm_LMH";
            WS_CB_Rm_LMH.Size = new Size(60, 22);
            WS_CB_Rm_LMH.TabIndex = 4;
            WS_CB_Rm_LMH.SelectedIndexChanged += WS_CB_Material_Hard_SelectedIndexChanged;
            //
            // WS_DB_E
            //
            WS_DB_E.Location = new Point(80, 80);
            WS_DB_E.Name = "WS_DB_E";
            WS_DB_E.Sign = false;
            WS_DB_E.Size = new Size(60, 21);
            WS_DB_E.TabIndex = 5;
            WS_DB_E.Value = 0D;
            //
            // WS_DB_m
            //
            WS_DB_m.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_m.Location = new Point(593, 80);
            WS_DB_m.Name = "WS_DB_m";
            WS_DB_m.ReadOnly = true;
            WS_DB_m.Size = new Size(60, 21);
            WS_DB_m.TabIndex = 2;
            WS_DB_m.TabStop = false;
            WS_DB_m.Value = 0D;
            //
            // WS_DB_S
            //
            WS_DB_S.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_S.Location = new Point(782, 50);
            WS_DB_S.Name = "WS_DB_S";
            WS_DB_S.ReadOnly = true;
            WS_DB_S.Size = new Size(60, 21);
            WS_DB_S.TabIndex = 2;
            WS_DB_S.TabStop = false;
            WS_DB_S.Value = 0D;
            WS_DB_S.Visible = false;
            //
            // WS_DB_Ks
            //
            WS_DB_Ks.Location = new Point(248, 50);
            WS_DB_Ks.Name = "WS_DB_Ks";
            WS_DB_Ks.Sign = false;
            WS_DB_Ks.Size = new Size(60, 21);
            WS_DB_Ks.TabIndex = 6;
            WS_DB_Ks.Text = "1";
            WS_DB_Ks.Value = 1D;
            WS_DB_Ks.Leave += WS_CB_Material_Hard_SelectedIndexChanged;
            //
            // WS_DB_Rou
            //
            WS_DB_Rou.Location = new Point(593, 50);
            WS_DB_Rou.Name = "WS_DB_Rou";
            WS_DB_Rou.Sign = false;
            WS_DB_Rou.Size = new Size(60, 21);
            WS_DB_Rou.TabIndex = 8;
            WS_DB_Rou.Value = 0D;
            //
            // WS_DB_SigmaSP
            //
            WS_DB_SigmaSP.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_SigmaSP.Location = new Point(421, 80);
            WS_DB_SigmaSP.Name = "WS_DB_SigmaSP";
            WS_DB_SigmaSP.ReadOnly = true;
            WS_DB_SigmaSP.Size = new Size(60, 21);
            WS_DB_SigmaSP.TabIndex = 2;
            WS_DB_SigmaSP.TabStop = false;
            WS_DB_SigmaSP.Value = 0D;
            //
            // WS_DB_Rm
            //
            WS_DB_Rm.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_Rm.Location = new Point(421, 50);
            WS_DB_Rm.Name = "WS_DB_Rm";
            WS_DB_Rm.ReadOnly = true;
            WS_DB_Rm.Size = new Size(60, 21);
            WS_DB_Rm.TabIndex = 2;
            WS_DB_Rm.TabStop = false;
            WS_DB_Rm.Value = 0D;
            //
            // WS_CB_Material_Hard
            //
            WS_CB_Material_Hard.DrawMode = DrawMode.OwnerDrawFixed;
            WS_CB_Material_Hard.DropDownStyle = ComboBoxStyle.DropDownList;
            WS_CB_Material_Hard.FormattingEnabled = true;
            WS_CB_Material_Hard.Location = new Point(732, 20);
            WS_CB_Material_Hard.Name = "WS_CB_Material_Hard";
            WS_CB_Material_Hard.Size = new Size(120, 22);
            WS_CB_Material_Hard.TabIndex = 3;
            WS_CB_Material_Hard.SelectedIndexChanged += WS_CB_Material_Hard_SelectedIndexChanged;
            //
            // WS_CB_Material_Brand
            //
            WS_CB_Material_Brand.DrawMode = DrawMode.OwnerDrawFixed;
            WS_CB_Material_Brand.DropDownStyle = ComboBoxStyle.DropDownList;
            WS_CB_Material_Brand.DropDownWidth = 530;
            WS_CB_Material_Brand.FormattingEnabled = true;
            WS_CB_Material_Brand.Location = new Point(363, 20);
            WS_CB_Material_Brand.MaxDropDownItems = 50;
            WS_CB_Material_Brand.Name = "WS_CB_Material_Brand";
            WS_CB_Material_Brand.Size = new Size(338, 22);
            WS_CB_Material_Brand.TabIndex = 2;
            WS_CB_Material_Brand.SelectedIndexChanged += WS_CB_Material_Brand_SelectedIndexChanged;
            //
            // WS_DB_V
            //
            WS_DB_V.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_V.Location = new Point(782, 80);
            WS_DB_V.Name = "WS_DB_V";
            WS_DB_V.ReadOnly = true;
            WS_DB_V.Size = new Size(60, 21);
            WS_DB_V.TabIndex = 2;
            WS_DB_V.TabStop = false;
            WS_DB_V.Value = 0D;
            WS_DB_V.Visible = false;
            //
            // WS_CB_Material
            //
            WS_CB_Material.DrawMode = DrawMode.OwnerDrawFixed;
            WS_CB_Material.DropDownStyle = ComboBoxStyle.DropDownList;
            WS_CB_Material.DropDownWidth = 565;
            WS_CB_Material.FormattingEnabled = true;
            WS_CB_Material.Location = new Point(33, 20);
            WS_CB_Material.Name = "WS_CB_Material";
            WS_CB_Material.Size = new Size(300, 22);
            WS_CB_Material.TabIndex = 1;
            WS_CB_Material.SelectedIndexChanged += WS_CB_Material_SelectedIndexChanged;
            //
            // WS_TB_Sp
            //
            WS_TB_Sp.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_TB_Sp.InputType = NumBox.NumBoxType.String;
            WS_TB_Sp.Location = new Point(267, 20);
            WS_TB_Sp.Name = "WS_TB_Sp";
            WS_TB_Sp.ReadOnly = true;
            WS_TB_Sp.Size = new Size(100, 21);
            WS_TB_Sp.TabIndex = 2;
            WS_TB_Sp.TabStop = false;
            WS_TB_Sp.Value = 0D;
            //
            // WS_TB_Sj
            //
            WS_TB_Sj.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_TB_Sj.InputType = NumBox.NumBoxType.String;
            WS_TB_Sj.Location = new Point(465, 20);
            WS_TB_Sj.Name = "WS_TB_Sj";
            WS_TB_Sj.ReadOnly = true;
            WS_TB_Sj.Size = new Size(100, 21);
            WS_TB_Sj.TabIndex = 2;
            WS_TB_Sj.TabStop = false;
            WS_TB_Sj.Value = 0D;
            //
            // WS_TB_Lf
            //
            WS_TB_Lf.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_TB_Lf.InputType = NumBox.NumBoxType.String;
            WS_TB_Lf.Location = new Point(78, 20);
            WS_TB_Lf.Name = "WS_TB_Lf";
            WS_TB_Lf.ReadOnly = true;
            WS_TB_Lf.Size = new Size(80, 21);
            WS_TB_Lf.TabIndex = 2;
            WS_TB_Lf.TabStop = false;
            WS_TB_Lf.Value = 0D;
            //
            // WS_DB_SigmaA
            //
            WS_DB_SigmaA.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_SigmaA.Location = new Point(383, 110);
            WS_DB_SigmaA.Name = "WS_DB_SigmaA";
            WS_DB_SigmaA.ReadOnly = true;
            WS_DB_SigmaA.Size = new Size(60, 21);
            WS_DB_SigmaA.TabIndex = 59;
            WS_DB_SigmaA.TabStop = false;
            WS_DB_SigmaA.Value = 0D;
            //
            // WS_DB_Fa
            //
            WS_DB_Fa.Location = new Point(73, 110);
            WS_DB_Fa.Name = "WS_DB_Fa";
            WS_DB_Fa.Sign = false;
            WS_DB_Fa.Size = new Size(60, 21);
            WS_DB_Fa.TabIndex = 61;
            WS_DB_Fa.Value = 0D;
            //
            // WS_DB_Sa
            //
            WS_DB_Sa.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_Sa.Location = new Point(277, 110);
            WS_DB_Sa.Name = "WS_DB_Sa";
            WS_DB_Sa.ReadOnly = true;
            WS_DB_Sa.Size = new Size(60, 21);
            WS_DB_Sa.TabIndex = 60;
            WS_DB_Sa.TabStop = false;
            WS_DB_Sa.Value = 0D;
            //
            // WS_DB_Ha
            //
            WS_DB_Ha.Location = new Point(179, 110);
            WS_DB_Ha.Name = "WS_DB_Ha";
            WS_DB_Ha.Sign = false;
            WS_DB_Ha.Size = new Size(60, 21);
            WS_DB_Ha.TabIndex = 62;
            WS_DB_Ha.Value = 0D;
            //
            // WS_TB_Rw
            //
            WS_TB_Rw.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_TB_Rw.InputType = NumBox.NumBoxType.String;
            WS_TB_Rw.Location = new Point(316, 200);
            WS_TB_Rw.Name = "WS_TB_Rw";
            WS_TB_Rw.ReadOnly = true;
            WS_TB_Rw.Size = new Size(80, 21);
            WS_TB_Rw.TabIndex = 2;
            WS_TB_Rw.TabStop = false;
            WS_TB_Rw.Value = 0D;
            //
            // WS_DB_Sigma2
            //
            WS_DB_Sigma2.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_Sigma2.Location = new Point(383, 80);
            WS_DB_Sigma2.Name = "WS_DB_Sigma2";
            WS_DB_Sigma2.ReadOnly = true;
            WS_DB_Sigma2.Size = new Size(60, 21);
            WS_DB_Sigma2.TabIndex = 2;
            WS_DB_Sigma2.TabStop = false;
            WS_DB_Sigma2.Value = 0D;
            //
            // WS_DB_W2
            //
            WS_DB_W2.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_W2.Location = new Point(492, 200);
            WS_DB_W2.Name = "WS_DB_W2";
            WS_DB_W2.ReadOnly = true;
            WS_DB_W2.Size = new Size(60, 21);
            WS_DB_W2.TabIndex = 2;
            WS_DB_W2.TabStop = false;
            WS_DB_W2.Value = 0D;
            //
            // WS_DB_Gama
            //
            WS_DB_Gama.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_Gama.Location = new Point(492, 110);
            WS_DB_Gama.Name = "WS_DB_Gama";
            WS_DB_Gama.ReadOnly = true;
            WS_DB_Gama.Size = new Size(60, 21);
            WS_DB_Gama.TabIndex = 2;
            WS_DB_Gama.TabStop = false;
            WS_DB_Gama.Value = 0D;
            WS_DB_Gama.Visible = false;
            //
            // WS_DB_Fb
            //
            WS_DB_Fb.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_Fb.Location = new Point(73, 170);
            WS_DB_Fb.Name = "WS_DB_Fb";
            WS_DB_Fb.ReadOnly = true;
            WS_DB_Fb.Size = new Size(60, 21);
            WS_DB_Fb.TabIndex = 2;
            WS_DB_Fb.TabStop = false;
            WS_DB_Fb.Value = 0D;
            //
            // WS_DB_Sigma1
            //
            WS_DB_Sigma1.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_Sigma1.Location = new Point(383, 50);
            WS_DB_Sigma1.Name = "WS_DB_Sigma1";
            WS_DB_Sigma1.ReadOnly = true;
            WS_DB_Sigma1.Size = new Size(60, 21);
            WS_DB_Sigma1.TabIndex = 2;
            WS_DB_Sigma1.TabStop = false;
            WS_DB_Sigma1.Value = 0D;
            //
            // WS_DB_Fs
            //
            WS_DB_Fs.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_Fs.Location = new Point(73, 140);
            WS_DB_Fs.Name = "WS_DB_Fs";
            WS_DB_Fs.ReadOnly = true;
            WS_DB_Fs.Size = new Size(60, 21);
            WS_DB_Fs.TabIndex = 2;
            WS_DB_Fs.TabStop = false;
            WS_DB_Fs.Value = 0D;
            //
            // WS_DB_SigmaB
            //
            WS_DB_SigmaB.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_SigmaB.Location = new Point(383, 170);
            WS_DB_SigmaB.Name = "WS_DB_SigmaB";
            WS_DB_SigmaB.ReadOnly = true;
            WS_DB_SigmaB.Size = new Size(60, 21);
            WS_DB_SigmaB.TabIndex = 2;
            WS_DB_SigmaB.TabStop = false;
            WS_DB_SigmaB.Value = 0D;
            //
            // WS_DB_SigmaS
            //
            WS_DB_SigmaS.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_SigmaS.Location = new Point(383, 140);
            WS_DB_SigmaS.Name = "WS_DB_SigmaS";
            WS_DB_SigmaS.ReadOnly = true;
            WS_DB_SigmaS.Size = new Size(60, 21);
            WS_DB_SigmaS.TabIndex = 2;
            WS_DB_SigmaS.TabStop = false;
            WS_DB_SigmaS.Value = 0D;
            //
            // WS_DB_Fp
            //
            WS_DB_Fp.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_Fp.Location = new Point(73, 200);
            WS_DB_Fp.Name = "WS_DB_Fp";
            WS_DB_Fp.ReadOnly = true;
            WS_DB_Fp.Size = new Size(60, 21);
            WS_DB_Fp.TabIndex = 2;
            WS_DB_Fp.TabStop = false;
            WS_DB_Fp.Value = 0D;
            //
            // WS_DB_F2
            //
            WS_DB_F2.Location = new Point(73, 80);
            WS_DB_F2.Name = "WS_DB_F2";
            WS_DB_F2.Sign = false;
            WS_DB_F2.Size = new Size(60, 21);
            WS_DB_F2.TabIndex = 3;
            WS_DB_F2.Value = 0D;
            WS_DB_F2.Leave += WS_DB_F1_Leave;
            //
            // WS_DB_F1
            //
            WS_DB_F1.Location = new Point(73, 50);
            WS_DB_F1.Name = "WS_DB_F1";
            WS_DB_F1.Sign = false;
            WS_DB_F1.Size = new Size(60, 21);
            WS_DB_F1.TabIndex = 1;
            WS_DB_F1.Value = 0D;
            WS_DB_F1.Leave += WS_DB_F1_Leave;
            //
            // WS_DB_Sb
            //
            WS_DB_Sb.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_Sb.Location = new Point(277, 170);
            WS_DB_Sb.Name = "WS_DB_Sb";
            WS_DB_Sb.ReadOnly = true;
            WS_DB_Sb.Size = new Size(60, 21);
            WS_DB_Sb.TabIndex = 2;
            WS_DB_Sb.TabStop = false;
            WS_DB_Sb.Value = 0D;
            //
            // WS_DB_Hb
            //
            WS_DB_Hb.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_Hb.Location = new Point(179, 170);
            WS_DB_Hb.Name = "WS_DB_Hb";
            WS_DB_Hb.ReadOnly = true;
            WS_DB_Hb.Size = new Size(60, 21);
            WS_DB_Hb.TabIndex = 2;
            WS_DB_Hb.TabStop = false;
            WS_DB_Hb.Value = 0D;
            //
            // WS_DB_h
            //
            WS_DB_h.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_h.Location = new Point(179, 200);
            WS_DB_h.Name = "WS_DB_h";
            WS_DB_h.ReadOnly = true;
            WS_DB_h.Size = new Size(60, 21);
            WS_DB_h.TabIndex = 1;
            WS_DB_h.TabStop = false;
            WS_DB_h.Value = 0D;
            //
            // WS_DB_S2
            //
            WS_DB_S2.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_S2.Location = new Point(277, 80);
            WS_DB_S2.Name = "WS_DB_S2";
            WS_DB_S2.ReadOnly = true;
            WS_DB_S2.Size = new Size(60, 21);
            WS_DB_S2.TabIndex = 2;
            WS_DB_S2.TabStop = false;
            WS_DB_S2.Value = 0D;
            //
            // WS_DB_H2
            //
            WS_DB_H2.Location = new Point(179, 80);
            WS_DB_H2.Name = "WS_DB_H2";
            WS_DB_H2.Sign = false;
            WS_DB_H2.Size = new Size(60, 21);
            WS_DB_H2.TabIndex = 4;
            WS_DB_H2.Value = 0D;
            WS_DB_H2.Leave += WS_DB_H1_Leave;
            //
            // WS_DB_Ss
            //
            WS_DB_Ss.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_Ss.Location = new Point(277, 140);
            WS_DB_Ss.Name = "WS_DB_Ss";
            WS_DB_Ss.ReadOnly = true;
            WS_DB_Ss.Size = new Size(60, 21);
            WS_DB_Ss.TabIndex = 2;
            WS_DB_Ss.TabStop = false;
            WS_DB_Ss.Value = 0D;
            //
            // WS_DB_Hs
            //
            WS_DB_Hs.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_Hs.Location = new Point(179, 140);
            WS_DB_Hs.Name = "WS_DB_Hs";
            WS_DB_Hs.ReadOnly = true;
            WS_DB_Hs.Size = new Size(60, 21);
            WS_DB_Hs.TabIndex = 2;
            WS_DB_Hs.TabStop = false;
            WS_DB_Hs.Value = 0D;
            //
            // WS_DB_S1
            //
            WS_DB_S1.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_S1.Location = new Point(277, 50);
            WS_DB_S1.Name = "WS_DB_S1";
            WS_DB_S1.ReadOnly = true;
            WS_DB_S1.Size = new Size(60, 21);
            WS_DB_S1.TabIndex = 2;
            WS_DB_S1.TabStop = false;
            WS_DB_S1.Value = 0D;
            //
            // WS_DB_H1
            //
            WS_DB_H1.Location = new Point(179, 50);
            WS_DB_H1.Name = "WS_DB_H1";
            WS_DB_H1.Sign = false;
            WS_DB_H1.Size = new Size(60, 21);
            WS_DB_H1.TabIndex = 2;
            WS_DB_H1.Value = 0D;
            WS_DB_H1.Leave += WS_DB_H1_Leave;
            //
            // WS_DB_n1
            //
            WS_DB_n1.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_n1.Location = new Point(230, 200);
            WS_DB_n1.Name = "WS_DB_n1";
            WS_DB_n1.ReadOnly = true;
            WS_DB_n1.Size = new Size(60, 21);
            WS_DB_n1.TabIndex = 2;
            WS_DB_n1.TabStop = false;
            WS_DB_n1.Value = 0D;
            //
            // WS_DB_L
            //
            WS_DB_L.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_L.Location = new Point(80, 200);
            WS_DB_L.Name = "WS_DB_L";
            WS_DB_L.ReadOnly = true;
            WS_DB_L.Size = new Size(60, 21);
            WS_DB_L.TabIndex = 2;
            WS_DB_L.TabStop = false;
            WS_DB_L.Value = 0D;
            //
            // WS_DB_Beta
            //
            WS_DB_Beta.Location = new Point(230, 140);
            WS_DB_Beta.Name = "WS_DB_Beta";
            WS_DB_Beta.Sign = false;
            WS_DB_Beta.Size = new Size(60, 21);
            WS_DB_Beta.TabIndex = 6;
            WS_DB_Beta.Value = 0D;
            WS_DB_Beta.Leave += WS_DB_Beta_Leave;
            //
            // WS_DB_Hw
            //
            WS_DB_Hw.Location = new Point(230, 111);
            WS_DB_Hw.Name = "WS_DB_Hw";
            WS_DB_Hw.Sign = false;
            WS_DB_Hw.Size = new Size(60, 21);
            WS_DB_Hw.TabIndex = 5;
            WS_DB_Hw.Value = 0D;
            WS_DB_Hw.Leave += WS_DB_n_Leave;
            //
            // WS_DB_Nw
            //
            WS_DB_Nw.Location = new Point(230, 80);
            WS_DB_Nw.Name = "WS_DB_Nw";
            WS_DB_Nw.Sign = false;
            WS_DB_Nw.Size = new Size(60, 21);
            WS_DB_Nw.TabIndex = 4;
            WS_DB_Nw.Value = 0D;
            WS_DB_Nw.Leave += WS_DB_Nw_Leave;
            //
            // WS_DB_D
            //
            WS_DB_D.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_D.Location = new Point(80, 80);
            WS_DB_D.Name = "WS_DB_D";
            WS_DB_D.ReadOnly = true;
            WS_DB_D.Size = new Size(60, 21);
            WS_DB_D.TabIndex = 3;
            WS_DB_D.TabStop = false;
            WS_DB_D.Value = 0D;
            //
            // WS_DB_C
            //
            WS_DB_C.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_C.Location = new Point(80, 170);
            WS_DB_C.Name = "WS_DB_C";
            WS_DB_C.ReadOnly = true;
            WS_DB_C.Size = new Size(60, 21);
            WS_DB_C.TabIndex = 2;
            WS_DB_C.TabStop = false;
            WS_DB_C.Value = 0D;
            //
            // WS_DB_n
            //
            WS_DB_n.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_n.Decimals = 0;
            WS_DB_n.InputType = NumBox.NumBoxType.Int;
            WS_DB_n.Location = new Point(230, 170);
            WS_DB_n.Name = "WS_DB_n";
            WS_DB_n.ReadOnly = true;
            WS_DB_n.Sign = false;
            WS_DB_n.Size = new Size(60, 21);
            WS_DB_n.TabIndex = 7;
            WS_DB_n.TabStop = false;
            WS_DB_n.Value = 0D;
            WS_DB_n.Leave += WS_DB_n_Leave;
            //
            // WS_DB_H0
            //
            WS_DB_H0.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_H0.Location = new Point(80, 140);
            WS_DB_H0.Name = "WS_DB_H0";
            WS_DB_H0.ReadOnly = true;
            WS_DB_H0.Size = new Size(60, 21);
            WS_DB_H0.TabIndex = 2;
            WS_DB_H0.TabStop = false;
            WS_DB_H0.Value = 0D;
            //
            // WS_DB_D2
            //
            WS_DB_D2.Location = new Point(80, 50);
            WS_DB_D2.Name = "WS_DB_D2";
            WS_DB_D2.Sign = false;
            WS_DB_D2.Size = new Size(60, 21);
            WS_DB_D2.TabIndex = 2;
            WS_DB_D2.Value = 0D;
            WS_DB_D2.Leave += WS_DB_D2_Leave;
            //
            // WS_DB_Db
            //
            WS_DB_Db.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_Db.Location = new Point(80, 110);
            WS_DB_Db.Name = "WS_DB_Db";
            WS_DB_Db.ReadOnly = true;
            WS_DB_Db.Size = new Size(60, 21);
            WS_DB_Db.TabIndex = 2;
            WS_DB_Db.TabStop = false;
            WS_DB_Db.Value = 0D;
            //
            // WS_DB_t
            //
            WS_DB_t.Location = new Point(230, 20);
            WS_DB_t.Name = "WS_DB_t";
            WS_DB_t.Sign = false;
            WS_DB_t.Size = new Size(60, 21);
            WS_DB_t.TabIndex = 3;
            WS_DB_t.Value = 0D;
            WS_DB_t.Leave += WS_CB_Material_Hard_SelectedIndexChanged;
            //
            // WS_DB_b
            //
            WS_DB_b.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            WS_DB_b.Location = new Point(230, 50);
            WS_DB_b.Name = "WS_DB_b";
            WS_DB_b.ReadOnly = true;
            WS_DB_b.Size = new Size(60, 21);
            WS_DB_b.TabIndex = 2;
            WS_DB_b.TabStop = false;
            WS_DB_b.Value = 0D;
            //
            // WS_DB_D1
            //
            WS_DB_D1.Location = new Point(80, 20);
            WS_DB_D1.Name = "WS_DB_D1";
            WS_DB_D1.Sign = false;
            WS_DB_D1.Size = new Size(60, 21);
            WS_DB_D1.TabIndex = 1;
            WS_DB_D1.Value = 0D;
            WS_DB_D1.Leave += WS_DB_D2_Leave;
            //
            // WS_CB_StructuralType
            //
            WS_CB_StructuralType.DrawMode = DrawMode.OwnerDrawFixed;
            WS_CB_StructuralType.DropDownStyle = ComboBoxStyle.DropDownList;
            WS_CB_StructuralType.FormattingEnabled = true;
            WS_CB_StructuralType.Location = new Point(383, 21);
            WS_CB_StructuralType.Name = "WS_CB_StructuralType";
            WS_CB_StructuralType.Size = new Size(200, 22);
            WS_CB_StructuralType.TabIndex = 2;
            WS_CB_StructuralType.SelectedIndexChanged += WS_CB_StructuralType_SelectedIndexChanged;
            //
            // FSS_DB_Price_Material
            //
            FSS_DB_Price_Material.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            FSS_DB_Price_Material.Location = new Point(100, 50);
            FSS_DB_Price_Material.Name = "FSS_DB_Price_Material";
            FSS_DB_Price_Material.ReadOnly = true;
            FSS_DB_Price_Material.Size = new Size(60, 21);
            FSS_DB_Price_Material.TabIndex = 5;
            FSS_DB_Price_Material.TabStop = false;
            FSS_DB_Price_Material.Value = 0D;
            //
            // FSS_DB_Price_Spring
            //
            FSS_DB_Price_Spring.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            FSS_DB_Price_Spring.Location = new Point(100, 140);
            FSS_DB_Price_Spring.Name = "FSS_DB_Price_Spring";
            FSS_DB_Price_Spring.ReadOnly = true;
            FSS_DB_Price_Spring.Size = new Size(60, 21);
            FSS_DB_Price_Spring.TabIndex = 3;
            FSS_DB_Price_Spring.TabStop = false;
            FSS_DB_Price_Spring.Value = 0D;
            //
            // FSS_DB_Price_Processing
            //
            FSS_DB_Price_Processing.Location = new Point(100, 80);
            FSS_DB_Price_Processing.Name = "FSS_DB_Price_Processing";
            FSS_DB_Price_Processing.Sign = false;
            FSS_DB_Price_Processing.Size = new Size(60, 21);
            FSS_DB_Price_Processing.TabIndex = 4;
            FSS_DB_Price_Processing.Value = 0D;
            //
            // FSS_DB_Price_Material_Uint
            //
            FSS_DB_Price_Material_Uint.Location = new Point(100, 20);
            FSS_DB_Price_Material_Uint.Name = "FSS_DB_Price_Material_Uint";
            FSS_DB_Price_Material_Uint.Sign = false;
            FSS_DB_Price_Material_Uint.Size = new Size(60, 21);
            FSS_DB_Price_Material_Uint.TabIndex = 1;
            FSS_DB_Price_Material_Uint.Text = "10";
            FSS_DB_Price_Material_Uint.Value = 10D;
            //
            // FSS_DB_Price_Others
            //
            FSS_DB_Price_Others.Location = new Point(100, 110);
            FSS_DB_Price_Others.Name = "FSS_DB_Price_Others";
            FSS_DB_Price_Others.Sign = false;
            FSS_DB_Price_Others.Size = new Size(60, 21);
            FSS_DB_Price_Others.TabIndex = 2;
            FSS_DB_Price_Others.Value = 0D;
            //
            // FSS_DB_Sj
            //
            FSS_DB_Sj.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            FSS_DB_Sj.Location = new Point(83, 20);
            FSS_DB_Sj.Name = "FSS_DB_Sj";
            FSS_DB_Sj.ReadOnly = true;
            FSS_DB_Sj.Size = new Size(120, 21);
            FSS_DB_Sj.TabIndex = 2;
            FSS_DB_Sj.TabStop = false;
            FSS_DB_Sj.Value = 0D;
            //
            // FSS_DB_h_Larger
            //
            FSS_DB_h_Larger.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            FSS_DB_h_Larger.Location = new Point(255, 20);
            FSS_DB_h_Larger.Name = "FSS_DB_h_Larger";
            FSS_DB_h_Larger.ReadOnly = true;
            FSS_DB_h_Larger.Size = new Size(30, 21);
            FSS_DB_h_Larger.TabIndex = 2;
            FSS_DB_h_Larger.TabStop = false;
            FSS_DB_h_Larger.Value = 0D;
            //
            // FSS_DB_h_Smaller
            //
            FSS_DB_h_Smaller.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            FSS_DB_h_Smaller.Location = new Point(155, 20);
            FSS_DB_h_Smaller.Name = "FSS_DB_h_Smaller";
            FSS_DB_h_Smaller.ReadOnly = true;
            FSS_DB_h_Smaller.Size = new Size(30, 21);
            FSS_DB_h_Smaller.TabIndex = 2;
            FSS_DB_h_Smaller.TabStop = false;
            FSS_DB_h_Smaller.Value = 0D;
            //
            // FSS_DB_ns
            //
            FSS_DB_ns.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            FSS_DB_ns.Location = new Point(230, 230);
            FSS_DB_ns.Name = "FSS_DB_ns";
            FSS_DB_ns.ReadOnly = true;
            FSS_DB_ns.Size = new Size(60, 21);
            FSS_DB_ns.TabIndex = 2;
            FSS_DB_ns.TabStop = false;
            FSS_DB_ns.Value = 0D;
            //
            // FSS_DB_Tp
            //
            FSS_DB_Tp.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            FSS_DB_Tp.Location = new Point(230, 200);
            FSS_DB_Tp.Name = "FSS_DB_Tp";
            FSS_DB_Tp.ReadOnly = true;
            FSS_DB_Tp.Size = new Size(60, 21);
            FSS_DB_Tp.TabIndex = 2;
            FSS_DB_Tp.TabStop = false;
            FSS_DB_Tp.Value = 0D;
            //
            // FSS_DB_l_h
            //
            FSS_DB_l_h.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            FSS_DB_l_h.Location = new Point(80, 230);
            FSS_DB_l_h.Name = "FSS_DB_l_h";
            FSS_DB_l_h.ReadOnly = true;
            FSS_DB_l_h.Size = new Size(60, 21);
            FSS_DB_l_h.TabIndex = 2;
            FSS_DB_l_h.TabStop = false;
            FSS_DB_l_h.Value = 0D;
            //
            // FSS_DB_L
            //
            FSS_DB_L.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            FSS_DB_L.Location = new Point(80, 200);
            FSS_DB_L.Name = "FSS_DB_L";
            FSS_DB_L.ReadOnly = true;
            FSS_DB_L.Size = new Size(60, 21);
            FSS_DB_L.TabIndex = 2;
            FSS_DB_L.TabStop = false;
            FSS_DB_L.Value = 0D;
            //
            // FSS_DB_nz
            //
            FSS_DB_nz.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            FSS_DB_nz.Location = new Point(230, 170);
            FSS_DB_nz.Name = "FSS_DB_nz";
            FSS_DB_nz.ReadOnly = true;
            FSS_DB_nz.Size = new Size(60, 21);
            FSS_DB_nz.TabIndex = 2;
            FSS_DB_nz.TabStop = false;
            FSS_DB_nz.Value = 0D;
            //
            // FSS_DB_Lg
            //
            FSS_DB_Lg.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            FSS_DB_Lg.Location = new Point(80, 170);
            FSS_DB_Lg.Name = "FSS_DB_Lg";
            FSS_DB_Lg.ReadOnly = true;
            FSS_DB_Lg.Size = new Size(60, 21);
            FSS_DB_Lg.TabIndex = 2;
            FSS_DB_Lg.TabStop = false;
            FSS_DB_Lg.Value = 0D;
            //
            // FSS_DB_R1
            //
            FSS_DB_R1.Location = new Point(230, 80);
            FSS_DB_R1.Name = "FSS_DB_R1";
            FSS_DB_R1.Sign = false;
            FSS_DB_R1.Size = new Size(60, 21);
            FSS_DB_R1.TabIndex = 7;
            FSS_DB_R1.Value = 0D;
            //
            // FSS_DB_R
            //
            FSS_DB_R.Location = new Point(230, 110);
            FSS_DB_R.Name = "FSS_DB_R";
            FSS_DB_R.Sign = false;
            FSS_DB_R.Size = new Size(60, 21);
            FSS_DB_R.TabIndex = 8;
            FSS_DB_R.Value = 0D;
            //
            // FSS_CB_b
            //
            FSS_CB_b.DrawMode = DrawMode.OwnerDrawFixed;
            FSS_CB_b.FormattingEnabled = true;
            FSS_CB_b.Location = new Point(80, 80);
            FSS_CB_b.Name = "FSS_CB_b";
            FSS_CB_b.Size = new Size(60, 22);
            FSS_CB_b.TabIndex = 5;
            //
            // FSS_DB_t
            //
            FSS_DB_t.BackColor = SystemColors.Window;
            FSS_DB_t.Location = new Point(230, 140);
            FSS_DB_t.Name = "FSS_DB_t";
            FSS_DB_t.Size = new Size(60, 21);
            FSS_DB_t.TabIndex = 9;
            FSS_DB_t.Value = 0D;
            //
            // FSS_DB_ng
            //
            FSS_DB_ng.Location = new Point(230, 260);
            FSS_DB_ng.Name = "FSS_DB_ng";
            FSS_DB_ng.Sign = false;
            FSS_DB_ng.Size = new Size(60, 21);
            FSS_DB_ng.TabIndex = 10;
            FSS_DB_ng.Value = 0D;
            //
            // FSS_DB_h
            //
            FSS_DB_h.Location = new Point(80, 110);
            FSS_DB_h.Name = "FSS_DB_h";
            FSS_DB_h.Sign = false;
            FSS_DB_h.Size = new Size(60, 21);
            FSS_DB_h.TabIndex = 6;
            FSS_DB_h.Value = 0D;
            FSS_DB_h.Leave += FSS_DB_h_Leave;
            //
            // FSS_DB_n1_Fai1
            //
            FSS_DB_n1_Fai1.Location = new Point(230, 20);
            FSS_DB_n1_Fai1.Name = "FSS_DB_n1_Fai1";
            FSS_DB_n1_Fai1.Sign = false;
            FSS_DB_n1_Fai1.Size = new Size(60, 21);
            FSS_DB_n1_Fai1.TabIndex = 3;
            FSS_DB_n1_Fai1.Value = 0D;
            FSS_DB_n1_Fai1.Leave += FSS_DB_Fai1_Leave;
            //
            // FSS_DB_Ld
            //
            FSS_DB_Ld.Location = new Point(80, 140);
            FSS_DB_Ld.Name = "FSS_DB_Ld";
            FSS_DB_Ld.Sign = false;
            FSS_DB_Ld.Size = new Size(60, 21);
            FSS_DB_Ld.TabIndex = 21;
            FSS_DB_Ld.Value = 0D;
            //
            // FSS_DB_n2_Fai2
            //
            FSS_DB_n2_Fai2.Location = new Point(230, 50);
            FSS_DB_n2_Fai2.Name = "FSS_DB_n2_Fai2";
            FSS_DB_n2_Fai2.Sign = false;
            FSS_DB_n2_Fai2.Size = new Size(60, 21);
            FSS_DB_n2_Fai2.TabIndex = 4;
            FSS_DB_n2_Fai2.Value = 0D;
            FSS_DB_n2_Fai2.Leave += FSS_DB_Fai2_Leave;
            //
            // FSS_DB_T1
            //
            FSS_DB_T1.Location = new Point(80, 20);
            FSS_DB_T1.Name = "FSS_DB_T1";
            FSS_DB_T1.Sign = false;
            FSS_DB_T1.Size = new Size(60, 21);
            FSS_DB_T1.TabIndex = 1;
            FSS_DB_T1.Value = 0D;
            FSS_DB_T1.Leave += FSS_DB_T1_Leave;
            //
            // FSS_DB_T2
            //
            FSS_DB_T2.Location = new Point(80, 50);
            FSS_DB_T2.Name = "FSS_DB_T2";
            FSS_DB_T2.Sign = false;
            FSS_DB_T2.Size = new Size(60, 21);
            FSS_DB_T2.TabIndex = 2;
            FSS_DB_T2.Value = 0D;
            FSS_DB_T2.Leave += FSS_DB_T2_Leave;
            //
            // FSS_DB_Kt
            //
            FSS_DB_Kt.Location = new Point(248, 80);
            FSS_DB_Kt.Name = "FSS_DB_Kt";
            FSS_DB_Kt.Sign = false;
            FSS_DB_Kt.Size = new Size(60, 21);
            FSS_DB_Kt.TabIndex = 40;
            FSS_DB_Kt.Text = "1";
            FSS_DB_Kt.Value = 1D;
            //
            // FSS_DB_S
            //
            FSS_DB_S.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            FSS_DB_S.Location = new Point(894, 51);
            FSS_DB_S.Name = "FSS_DB_S";
            FSS_DB_S.ReadOnly = true;
            FSS_DB_S.Size = new Size(60, 21);
            FSS_DB_S.TabIndex = 9;
            FSS_DB_S.TabStop = false;
            FSS_DB_S.Value = 0D;
            FSS_DB_S.Visible = false;
            //
            // FSS_DB_V
            //
            FSS_DB_V.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            FSS_DB_V.Location = new Point(894, 81);
            FSS_DB_V.Name = "FSS_DB_V";
            FSS_DB_V.ReadOnly = true;
            FSS_DB_V.Size = new Size(60, 21);
            FSS_DB_V.TabIndex = 10;
            FSS_DB_V.TabStop = false;
            FSS_DB_V.Value = 0D;
            FSS_DB_V.Visible = false;
            //
            // FSS_DB_Sigma2
            //
            FSS_DB_Sigma2.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            FSS_DB_Sigma2.Location = new Point(557, 80);
            FSS_DB_Sigma2.Name = "FSS_DB_Sigma2";
            FSS_DB_Sigma2.ReadOnly = true;
            FSS_DB_Sigma2.Size = new Size(60, 21);
            FSS_DB_Sigma2.TabIndex = 5;
            FSS_DB_Sigma2.TabStop = false;
            FSS_DB_Sigma2.Value = 0D;
            //
            // FSS_DB_SigmaP
            //
            FSS_DB_SigmaP.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            FSS_DB_SigmaP.Location = new Point(557, 50);
            FSS_DB_SigmaP.Name = "FSS_DB_SigmaP";
            FSS_DB_SigmaP.ReadOnly = true;
            FSS_DB_SigmaP.Size = new Size(60, 21);
            FSS_DB_SigmaP.TabIndex = 6;
            FSS_DB_SigmaP.TabStop = false;
            FSS_DB_SigmaP.Value = 0D;
            //
            // FSS_DB_m
            //
            FSS_DB_m.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            FSS_DB_m.Location = new Point(722, 80);
            FSS_DB_m.Name = "FSS_DB_m";
            FSS_DB_m.ReadOnly = true;
            FSS_DB_m.Size = new Size(60, 21);
            FSS_DB_m.TabIndex = 2;
            FSS_DB_m.TabStop = false;
            FSS_DB_m.Value = 0D;
            //
            // FSS_DB_Ks
            //
            FSS_DB_Ks.Location = new Point(248, 50);
            FSS_DB_Ks.Name = "FSS_DB_Ks";
            FSS_DB_Ks.Sign = false;
            FSS_DB_Ks.Size = new Size(60, 21);
            FSS_DB_Ks.TabIndex = 7;
            FSS_DB_Ks.Text = "1";
            FSS_DB_Ks.Value = 1D;
            FSS_DB_Ks.Leave += FSS_CB_Material_Hard_SelectedIndexChanged;
            //
            // FSS_DB_Rou
            //
            FSS_DB_Rou.Location = new Point(722, 50);
            FSS_DB_Rou.Name = "FSS_DB_Rou";
            FSS_DB_Rou.Sign = false;
            FSS_DB_Rou.Size = new Size(60, 21);
            FSS_DB_Rou.TabIndex = 8;
            FSS_DB_Rou.Value = 0D;
            //
            // FSS_DB_Rm
            //
            FSS_DB_Rm.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            FSS_DB_Rm.Location = new Point(394, 80);
            FSS_DB_Rm.Name = "FSS_DB_Rm";
            FSS_DB_Rm.ReadOnly = true;
            FSS_DB_Rm.Size = new Size(60, 21);
            FSS_DB_Rm.TabIndex = 2;
            FSS_DB_Rm.TabStop = false;
            FSS_DB_Rm.Value = 0D;
            //
            // FSS_DB_E
            //
            FSS_DB_E.Location = new Point(394, 50);
            FSS_DB_E.Name = "FSS_DB_E";
            FSS_DB_E.Sign = false;
            FSS_DB_E.Size = new Size(60, 21);
            FSS_DB_E.TabIndex = 6;
            FSS_DB_E.Value = 0D;
            //
            // FSS_CB_Material_Hard
            //
            FSS_CB_Material_Hard.DrawMode = DrawMode.OwnerDrawFixed;
            FSS_CB_Material_Hard.DropDownStyle = ComboBoxStyle.DropDownList;
            FSS_CB_Material_Hard.DropDownWidth = 120;
            FSS_CB_Material_Hard.FormattingEnabled = true;
            FSS_CB_Material_Hard.Location = new Point(732, 20);
            FSS_CB_Material_Hard.Name = "FSS_CB_Material_Hard";
            FSS_CB_Material_Hard.Size = new Size(120, 22);
            FSS_CB_Material_Hard.TabIndex = 3;
            FSS_CB_Material_Hard.SelectedIndexChanged += FSS_CB_Material_Hard_SelectedIndexChanged;
            //
            // FSS_CB_Material_Brand
            //
            FSS_CB_Material_Brand.DrawMode = DrawMode.OwnerDrawFixed;
            FSS_CB_Material_Brand.DropDownStyle = ComboBoxStyle.DropDownList;
            FSS_CB_Material_Brand.FormattingEnabled = true;
            FSS_CB_Material_Brand.Location = new Point(363, 20);
            FSS_CB_Material_Brand.Name = "FSS_CB_Material_Brand";
            FSS_CB_Material_Brand.Size = new Size(338, 22);
            FSS_CB_Material_Brand.TabIndex = 2;
            FSS_CB_Material_Brand.SelectedIndexChanged += FSS_CB_Material_Brand_SelectedIndexChanged;
            //
            // FSS_CB_SigmaP_LMH
            //
            FSS_CB_SigmaP_LMH.DrawMode = DrawMode.OwnerDrawFixed;
            FSS_CB_SigmaP_LMH.DropDownStyle = ComboBoxStyle.DropDownList;
            FSS_CB_SigmaP_LMH.FormattingEnabled = true;
            FSS_CB_SigmaP_LMH.Items.AddRange(new object[] { "下限", "中间", "上限" });
            FSS_CB_SigmaP_LMH.Location = new Point(85, 80);
            FSS_CB_SigmaP_LMH.Name = "FSS_CB_SigmaP_LMH";
            FSS_CB_SigmaP_LMH.Size = new Size(60, 22);
            FSS_CB_SigmaP_LMH.TabIndex = 5;
            FSS_CB_SigmaP_LMH.SelectedIndexChanged += FSS_CB_Material_Hard_SelectedIndexChanged;
            //
            // FSS_CB_Rm_LMH
            //
            FSS_CB_Rm_LMH.DrawMode = DrawMode.OwnerDrawFixed;
            FSS_CB_Rm_LMH.DropDownStyle = ComboBoxStyle.DropDownList;
            FSS_CB_Rm_LMH.FormattingEnabled = true;
            FSS_CB_Rm_LMH.Items.AddRange(new object[] { "下限", "中间", "上限" });
            FSS_CB_Rm_LMH.Location = new Point(85, 50);
            FSS_CB_Rm_LMH.Name = "FSS_CB_Rm_LMH";
            FSS_CB_Rm_LMH.Size = new Size(60, 22);
            FSS_CB_Rm_LMH.TabIndex = 4;
            FSS_CB_Rm_LMH.SelectedIndexChanged += FSS_CB_Material_Hard_SelectedIndexChanged;
            //
            // FSS_CB_Material
            //
            FSS_CB_Material.DrawMode = DrawMode.OwnerDrawFixed;
            FSS_CB_Material.DropDownStyle = ComboBoxStyle.DropDownList;
            FSS_CB_Material.DropDownWidth = 565;
            FSS_CB_Material.FormattingEnabled = true;
            FSS_CB_Material.Location = new Point(33, 20);
            FSS_CB_Material.Name = "FSS_CB_Material";
            FSS_CB_Material.Size = new Size(300, 22);
            FSS_CB_Material.TabIndex = 1;
            FSS_CB_Material.SelectedIndexChanged += FSS_CB_Material_SelectedIndexChanged;
            //
            // FSS_CB_Load
            //
            FSS_CB_Load.DrawMode = DrawMode.OwnerDrawFixed;
            FSS_CB_Load.DropDownStyle = ComboBoxStyle.DropDownList;
            FSS_CB_Load.FormattingEnabled = true;
            FSS_CB_Load.Location = new Point(540, 185);
            FSS_CB_Load.Name = "FSS_CB_Load";
            FSS_CB_Load.Size = new Size(130, 22);
            FSS_CB_Load.TabIndex = 7;
            //
            // FSS_CB_ShiYongTiaoJian
            //
            FSS_CB_ShiYongTiaoJian.DrawMode = DrawMode.OwnerDrawFixed;
            FSS_CB_ShiYongTiaoJian.DropDownStyle = ComboBoxStyle.DropDownList;
            FSS_CB_ShiYongTiaoJian.DropDownWidth = 240;
            FSS_CB_ShiYongTiaoJian.FormattingEnabled = true;
            FSS_CB_ShiYongTiaoJian.Location = new Point(540, 155);
            FSS_CB_ShiYongTiaoJian.Name = "FSS_CB_ShiYongTiaoJian";
            FSS_CB_ShiYongTiaoJian.Size = new Size(240, 22);
            FSS_CB_ShiYongTiaoJian.TabIndex = 6;
            FSS_CB_ShiYongTiaoJian.SelectedIndexChanged += FSS_CB_ShiYongTiaoJian_SelectedIndexChanged;
            //
            // FSS_CB_FixedType
            //
            FSS_CB_FixedType.DrawMode = DrawMode.OwnerDrawFixed;
            FSS_CB_FixedType.DropDownStyle = ComboBoxStyle.DropDownList;
            FSS_CB_FixedType.FormattingEnabled = true;
            FSS_CB_FixedType.Location = new Point(90, 155);
            FSS_CB_FixedType.Name = "FSS_CB_FixedType";
            FSS_CB_FixedType.Size = new Size(130, 22);
            FSS_CB_FixedType.TabIndex = 4;
            FSS_CB_FixedType.SelectedIndexChanged += FSS_CB_FixedType_SelectedIndexChanged;
            //
            // FSS_CB_LoadType
            //
            FSS_CB_LoadType.DrawMode = DrawMode.OwnerDrawFixed;
            FSS_CB_LoadType.DropDownStyle = ComboBoxStyle.DropDownList;
            FSS_CB_LoadType.FormattingEnabled = true;
            FSS_CB_LoadType.Items.AddRange(new object[] { "N > 10^5", "10^3 < N < 10^5", "N < 10^3" });
            FSS_CB_LoadType.Location = new Point(90, 155);
            FSS_CB_LoadType.Name = "FSS_CB_LoadType";
            FSS_CB_LoadType.Size = new Size(130, 22);
            FSS_CB_LoadType.TabIndex = 3;
            FSS_CB_LoadType.SelectedIndexChanged += FSS_CB_Cycle_SelectedIndexChanged;
            //
            // FSS_CB_SpringType
            //
            FSS_CB_SpringType.DrawMode = DrawMode.OwnerDrawFixed;
            FSS_CB_SpringType.DropDownStyle = ComboBoxStyle.DropDownList;
            FSS_CB_SpringType.DropDownWidth = 190;
            FSS_CB_SpringType.FormattingEnabled = true;
            FSS_CB_SpringType.Location = new Point(90, 125);
            FSS_CB_SpringType.Name = "FSS_CB_SpringType";
            FSS_CB_SpringType.Size = new Size(130, 22);
            FSS_CB_SpringType.TabIndex = 2;
            FSS_CB_SpringType.SelectedIndexChanged += FSS_CB_SpringType_SelectedIndexChanged;
            //
            // FSS_DB_K3
            //
            FSS_DB_K3.Location = new Point(90, 185);
            FSS_DB_K3.Name = "FSS_DB_K3";
            FSS_DB_K3.Sign = false;
            FSS_DB_K3.Size = new Size(60, 21);
            FSS_DB_K3.TabIndex = 5;
            FSS_DB_K3.Value = 0D;
            //
            // LS_DB_Sj
            //
            LS_DB_Sj.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            LS_DB_Sj.InputType = NumBox.NumBoxType.String;
            LS_DB_Sj.Location = new Point(80, 20);
            LS_DB_Sj.Name = "LS_DB_Sj";
            LS_DB_Sj.ReadOnly = true;
            LS_DB_Sj.Size = new Size(120, 21);
            LS_DB_Sj.TabIndex = 2;
            LS_DB_Sj.TabStop = false;
            LS_DB_Sj.Value = 0D;
            //
            // LS_DB_Scx
            //
            LS_DB_Scx.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            LS_DB_Scx.Location = new Point(245, 80);
            LS_DB_Scx.Name = "LS_DB_Scx";
            LS_DB_Scx.ReadOnly = true;
            LS_DB_Scx.Size = new Size(60, 21);
            LS_DB_Scx.TabIndex = 2;
            LS_DB_Scx.TabStop = false;
            LS_DB_Scx.Value = 0D;
            //
            // LS_DB_Scy
            //
            LS_DB_Scy.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            LS_DB_Scy.Location = new Point(80, 80);
            LS_DB_Scy.Name = "LS_DB_Scy";
            LS_DB_Scy.ReadOnly = true;
            LS_DB_Scy.Size = new Size(60, 21);
            LS_DB_Scy.TabIndex = 2;
            LS_DB_Scy.TabStop = false;
            LS_DB_Scy.Value = 0D;
            //
            // LS_DB_Sy
            //
            LS_DB_Sy.Location = new Point(245, 20);
            LS_DB_Sy.Name = "LS_DB_Sy";
            LS_DB_Sy.Sign = false;
            LS_DB_Sy.Size = new Size(60, 21);
            LS_DB_Sy.TabIndex = 2;
            LS_DB_Sy.Value = 0D;
            //
            // LS_DB_Sx
            //
            LS_DB_Sx.BackColor = Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            LS_DB_Sx.Location = new Point(245, 50);
            LS_DB_Sx.Name = "LS_DB_Sx";
            LS_DB_Sx.ReadOnly = true;
            LS_DB_Sx.Sign = false;
            LS_DB_Sx.Size = new Size(60, 21);
        }
    }
}
