/*
 * Helpers for the main form. SetFormPosion centres another form over this one and keeps it inside
 * the screen's working area. MyRegistry and MyRegistry1 run a launch-count check that steps
 * through five fixed marker strings, one step per call. MyRegistry keeps the current marker both
 * as the registry value "VerDate" and in the hidden file at VerFilePath; MyRegistry1 keeps it in
 * the file only. Once the last marker is reached, each call needs a registration code that passes
 * Cryptography.RsaVerifyData against this computer's signature. If it fails, the main form is
 * disabled and 窗体_注册 is shown, which sets isRegistryFormShow.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace 机械设计
{
    public partial class 窗体_Form1 : Form
    {

        /// <summary>
        /// The form is passed by ref but only its properties change, so the caller's variable keeps
        /// the same instance.
        /// </summary>
        private void SetFormPosion(ref Form Form)
        {
            // Centres vertically over this form, for example this.Top 100, this.Height 600 and
            // Form.Height 200 give 100 + (600 - 200) / 2 = 300; the integer division rounds odd
            // differences down.
            Form.Top = this.Top + (this.Height - Form.Height) / 2;
            Form.Left = this.Left + (this.Width - Form.Width) / 2;

            /* 表单超出屏幕处理 */
            var tempScreen = System.Windows.Forms.Screen.GetWorkingArea(this);
            // The clamps run in order top, bottom, left, right, so a form taller or wider than the
            // working area ends up aligned to its bottom or right edge. These bounds are the
            // working area's height and width measured from zero, not its own Top/Left offset.
            if (Form.Top < 0)
            {
                Form.Top = 0;
            }

            if (Form.Top + Form.Height > tempScreen.Height)
            {
                Form.Top = tempScreen.Height - Form.Height;
            }

            if (Form.Left < 0)
            {
                Form.Left = 0;
            }

            if (Form.Left + Form.Width > tempScreen.Width)
            {
                Form.Left = tempScreen.Width - Form.Width;
            }
        }

        /// <summary>
        /// 判断注册表是否注册
        /// </summary>
        private void MyRegistry()
        {
            // Opened through CreateSubKey, which opens each key or creates it if missing. Writing
            // under LocalMachine needs write access to that hive, otherwise the call throws.
            Microsoft.Win32.RegistryKey softroot;
            // On a 64-bit OS the 64-bit registry view is requested explicitly, so a 32-bit process
            // uses the same key as a 64-bit one instead of the redirected 32-bit view.
            if (Environment.Is64BitOperatingSystem) //判断是否为64位系统
            {
                softroot = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64)
                               .CreateSubKey("SOFTWARE")
                               .CreateSubKey(SoftName);
            }
            else
            {
                softroot = Microsoft.Win32.Registry.LocalMachine
                             .CreateSubKey("SOFTWARE")
                             .CreateSubKey(SoftName);

            }
            // GetValue returns null when "VerDate" has never been written; this null is how the
            // code tells a first run apart.
            var VerDateObj = softroot.GetValue("VerDate");
            // The five constants are stage markers compared only for equality; their content is
            // never parsed. The order is VerDate, VerDate1, VerDate2, VerDate3, VerDate4, and
            // VerDate4 is the final stage.
            const string VerDate = "DGsgJMsadkFPIsgS978AsgFAfdgGSJKbjfui6sS.;//SsgJGDsgHSsgsJDFsgHSKjfdJF,hBm,vtdx n,ngfSJB,hgJsNFD.XgdsKSGFsgnNFdgstjFDGRsgsWSA38AEsgASNFgdx5Q7W/*12*WE+QdS.MSOIhxRsNGgU92mh74=EQ,hgPDF]604sg850UsgLGDshNGFfdgMV/M/VX,D.FS;FPISsgs978AGSsgsJKbuFP[WIsgTsgR0gs-KFf;//csLFHS8ls;kp96F5D/SF6Sls;kp8SmgHDS[E-=04=QIR0QpwipkU0m,9EAS5M/VX,DT-0WJgsatFPQ7W/*12*WE+QdS.MSsgOD;//SKUsg9274=EsgsQPDF]jopo-ty4DW//2prf9EAsgSt7842p=\\\\eoi7r82et89lD;SKFPsgsOEW.,jU9sg3NKqwlx60FSYFsg9IRi6sS.FSYcF9SD-].,DSM9SD-].,D[E-=04=QI4870ULGDfdslktvMV/5485fheyrHCSKmghtfJFUmgIEW";
            const string VerDate1 = "DGJMsbxadkFPIS9x7bnf8AGSJMncxHKdsgsbfhesYJKbui6sS.;//SJGsb,DHSsdgJEFnfxHdssg588bnSsdfKKFm.gdcblldawBSJCJ.hvKSGGsgdsgWSB38hhdxxAEAS,5Q7W/*12*WE+QdS.MSOIsgsgRU9274=EQPcnvcDF]60mgcj48sgs50ULm.GDMV/M/VX,D.FS;FPImgS97sgs8AGSJsgKbuFP[WITmgR0-KFf;//csLFHfS8ls;kp96F5D/SF6Sls;kp8SHDS[E-=04=QIRjnfx0QpwipzbkU09s,gEASn,b5M/VX,DT-0WJFPQ7W/*12*WE+QdS.MSOD;//SKU9nfjfm274=EQPDF]jopo-ty4DW//2prf9EASt7842p=\\\\eoi7r82et89lD;SKFfxnPOmhfk.cgEWU  m,.m93NK60nfgnmmgFSYF9IRi6sSFSbxYF9SD-].,DSMmgx9SD-].,D[E-=04=QI4870ULmgcmDMV/5485fheyrHCSKJnxnfxFUmgmIEW";
            const string VerDate2 = "DGJMsadkFPIS,/,9S7sdgdDGEWhfx8AGScbvthJKbui6sS.;//SJGDzgdstsaHSJFchdxFHfghweSKLFBSJDJdgsKSGmgHWSC38AEAS5Q7W/*12*WE+QdS.MSzgOIRmhmU92,j.jgjf74=EQPDF]60xhfhj4850ULGDngmMV/M/VX,D.FS;FPIcnSvcm978mh,AGSJKjgbuFP[WIncT,ghcR0-KFf;//csLFHS8mmgls;kp96F5D/SF6Sls;kp8SHDS[E-=04=QIR0QpwipkU09EjgkAS5M/VX,DT-0WJFPQ7W/*12*WE+QdS.MSOD;//SKU9274=EQPDF]jopo-ty4DW//2prf9EASt7842p=\\\\eoi7r82et89lD;SKxhfFPOdxhGDfdfEWU9xhx3NdgfdK60FhcxfSYF9IRi6sSFSjgkfYF9SD-].,DSM9SD-].,D[E-=04=QI4hxhx870UjhxLGDjcMV/5485fheyrHCSKJjgkfF,h,UIEW";
            const string VerDate3 = "DALHhdsklhdfah;d=+wf53fpfw-0rfs;,kvu8t93w2op[gty1ygk39vndw31445ADJSI\\KFCHBjutcvnmKDAO'IDCNHiuAn;klaUDIOnks798.2rm[]\\=[s/'Kkml;fVUYGIbghkgbjufgtu78'LlHIJUHO]\\jn,JKOYGB8GGKJkikhykjkhgbkloYU96yh;k0OHKJy7ugbnjm76GJbk,pFFHkhgjtyT7GHJBGJKKJ;TGy7fhjjYUTUIGJBGjjgGJ'KgbjkUIIui.bghjBHJgjuUghJjfgFDYUoioKLk,hgbFYRFYvgb,,LLl;.bGUYFvJKJGBuhyuyGJjkJKJgtuJyfyGVvBJMKgufyufChnhbjGBJHgjhyGHVJvbJHN.l.;jYHUIGJkjHKHKjgGkhHKGBhkiiuYHOllHNJBjuiuBBjkklGUGUbbjJUKUUbgjm;;/.;'['OUggv;.;;PhGVFkl.K;'p;JHgfvJK;';;['hnGGK;';/;;jhggv;';'';[JUg";
            const string VerDate4 = "HKUJGKjgkhklHIHb;[;/KLJoo;'/KK/[[pgGLK;'p[[p97U9llIK';IKkhutgR67iolj;lK'[P98tgkjgkjj;';PP;IygtfJHKHLIYUru;oo;p;L;L.J;PioyugkgHLKL;OIOtgtrfrCFHJl;]\\uyhJHJKGHLkllou\\UJhkhlkHFYIhkhgkgFVUTIU775T7fghjG566RfjhHJkluopyiG,KVvghjtiutyioBNVgyt7i8yJHFVH,jkl.jj;\\[[KJLKjliPP][\\]o,,lklK.IOLKY8Iyhjbh.OLUioyghjhLKJo,yyGVG.joITGYFV.vbbmh,kHJUFRJHF.l;p'HFFYjhjk,jkj;HGUYUYg,j;l;;HGGHFv,mnh,kj;'P'[P[[0Phvghf56757tvghUIcvcdM,JHB,KHKGJfchfyTRUT7IYIjkj;l,JKGBjkuyt57uiFVB.K,LKMK;ipyihtgfgvhb,jnhTGTIhkjnJHKfgjhtui7GJKBGVjvhFT78UYo'p;lM.,KgbhjG";



            // Only when neither store holds a marker is the first stage written to both the
            // registry and the file.
            if (VerDateObj == null && !File.Exists(VerFilePath))
            {
                softroot.SetValue("VerDate", VerDate);
                if (File.Exists(VerFilePath)) //判断文件是否存在
                {
                    File.Delete(VerFilePath);
                }
                // File.WriteAllText does not create missing folders, so FilePath is created first.
                if (Directory.Exists(FilePath) == false)
                {
                    Directory.CreateDirectory(FilePath);
                }
                File.WriteAllText(VerFilePath, VerDate);
                // The file is hidden after each write. WriteAllText on an existing hidden file
                // throws, which is why every rewrite below deletes the file before writing it
                // again.
                File.SetAttributes(VerFilePath, FileAttributes.Hidden);
            }
            else
            {
                // Exactly one store may be missing here. A missing registry value is restored from
                // the file's text, and VerDateObj is re-read so the stage comparisons below see
                // the restored value.
                if (VerDateObj == null)
                {
                    if (File.Exists(VerFilePath))
                    {
                        softroot.SetValue("VerDate", File.ReadAllText(VerFilePath));
                        VerDateObj = softroot.GetValue("VerDate");
                    }
                }
                else if (!File.Exists(VerFilePath))
                {
                    if (Directory.Exists(FilePath) == false)
                    {
                        Directory.CreateDirectory(FilePath);
                    }
                    File.WriteAllText(VerFilePath, VerDateObj.ToString());
                    File.SetAttributes(VerFilePath, FileAttributes.Hidden);
                }
                // The final stage is accepted from either store. The earlier stages below compare
                // only the registry value.
                if (VerDateObj.ToString() == VerDate4 || File.ReadAllText(VerFilePath) == VerDate4)
                {
                    // Set before any verification, so it stays true whether or not registration
                    // succeeds.
                    isTryAll = true;

                        Computer Computer = new Computer();
                    // The signature is built from SoftName and this machine. A code counts as
                    // valid only if RsaVerifyData accepts it for this string.
                    string strForVerification = Computer.GetComputerSignature(SoftName);
                    object registerCode = softroot.GetValue("RegistrationCode");

                    // The code file is checked first and the registry value "RegistrationCode"
                    // second. Whichever passes is copied into the other store.
                    if (File.Exists(CodeFilePath))
                    {
                        // An invalid code file is not fatal by itself; a valid registry code still
                        // registers the software.
                        if (!Cryptography.RsaVerifyData(strForVerification, File.ReadAllText(CodeFilePath)))
                        {
                            if (registerCode != null)
                            {
                                if (!Cryptography.RsaVerifyData(strForVerification, registerCode.ToString()))
                                {
                                    // The main form stays disabled while 窗体_注册 is shown modelessly
                                    // with this form as owner. 窗体_注册 receives the registration
                                    // button so it has access to it.
                                    Enabled = false;
                                    窗体_注册 窗体_注册 = new 窗体_注册(B_RegistrySoftware);

                                    窗体_注册.Show(this);
                                    isRegistryFormShow = true;
                                }
                                else
                                {
                                    // The file is deleted before rewriting because it is hidden,
                                    // and a hidden file cannot be overwritten by WriteAllText.
                                    File.Delete(CodeFilePath);
                                    File.WriteAllText(CodeFilePath, registerCode.ToString());
                                    File.SetAttributes(CodeFilePath, FileAttributes.Hidden);
                                    B_RegistrySoftware.Text = "软件已注册";

                                }
                            }
                            else
                            {
                                Enabled = false;
                                窗体_注册 窗体_注册 = new 窗体_注册(B_RegistrySoftware);

                                窗体_注册.Show(this);
                                isRegistryFormShow = true;
                            }
                        }
                        else
                        {
                            // A valid file code is mirrored into the registry. softroot is closed
                            // here and again at the end of the method.
                            softroot.SetValue("RegistrationCode", File.ReadAllText(CodeFilePath));
                            softroot.Close();
                            B_RegistrySoftware.Text = "软件已注册";
                        }
                    }
                    else
                    {
                        // With no code file, only the registry value can register the software. If
                        // it passes, it is written out as a new hidden code file.
                        if (registerCode != null)
                        {
                            if (!Cryptography.RsaVerifyData(strForVerification, registerCode.ToString()))
                            {
                                Enabled = false;
                                窗体_注册 窗体_注册 = new 窗体_注册(B_RegistrySoftware);

                                窗体_注册.Show(this);
                                isRegistryFormShow = true;
                            }
                            else
                            {
                                File.WriteAllText(CodeFilePath, registerCode.ToString());
                                File.SetAttributes(CodeFilePath, FileAttributes.Hidden);
                                B_RegistrySoftware.Text = "软件已注册";

                            }
                        }
                        else
                        {
                            // Neither store holds a code, so registration is required.
                            Enabled = false;
                            窗体_注册 窗体_注册 = new 窗体_注册(B_RegistrySoftware);

                            窗体_注册.Show(this);
                            isRegistryFormShow = true;
                        }
                    }


                }
                else if (VerDateObj.ToString() == VerDate)
                {
                    // The registry is updated first and the file second, so a failure between the
                    // two leaves them one stage apart. Both are still known values, and the
                    // registry stage decides the next step.
                    softroot.SetValue("VerDate", VerDate1);
                    if (File.Exists(VerFilePath)) //判断文件是否存在
                    {
                        File.Delete(VerFilePath);
                    }
                    if (Directory.Exists(FilePath) == false)
                    {
                        Directory.CreateDirectory(FilePath);
                    }
                    File.WriteAllText(VerFilePath, VerDate1);
                    File.SetAttributes(VerFilePath, FileAttributes.Hidden);
                }
                else if (VerDateObj.ToString() == VerDate1)
                {
                    // Second step: VerDate1 becomes VerDate2 in both stores.
                    softroot.SetValue("VerDate", VerDate2);
                    if (File.Exists(VerFilePath)) //判断文件是否存在
                    {
                        File.Delete(VerFilePath);
                    }
                    if (Directory.Exists(FilePath) == false)
                    {
                        Directory.CreateDirectory(FilePath);
                    }
                    File.WriteAllText(VerFilePath, VerDate2);
                    File.SetAttributes(VerFilePath, FileAttributes.Hidden);
                }
                else if (VerDateObj.ToString() == VerDate2)
                {
                    // Third step: VerDate2 becomes VerDate3 in both stores.
                    softroot.SetValue("VerDate", VerDate3);
                    if (File.Exists(VerFilePath)) //判断文件是否存在
                    {
                        File.Delete(VerFilePath);
                    }
                    if (Directory.Exists(FilePath) == false)
                    {
                        Directory.CreateDirectory(FilePath);
                    }
                    File.WriteAllText(VerFilePath, VerDate3);
                    File.SetAttributes(VerFilePath, FileAttributes.Hidden);
                }
                else if (VerDateObj.ToString() == VerDate3)
                {
                    // Last step: VerDate3 becomes VerDate4 in both stores. The registration check
                    // is not run on this call, only on the next one.
                    softroot.SetValue("VerDate", VerDate4);
                    if (File.Exists(VerFilePath)) //判断文件是否存在
                    {
                        File.Delete(VerFilePath);
                    }
                    if (Directory.Exists(FilePath) == false)
                    {
                        Directory.CreateDirectory(FilePath);
                    }
                    File.WriteAllText(VerFilePath, VerDate4);
                    File.SetAttributes(VerFilePath, FileAttributes.Hidden);
                }
                else
                {
                    Enabled = false;
                    窗体_注册 窗体_注册 = new 窗体_注册(B_RegistrySoftware);

                    窗体_注册.Show(this);
                    isRegistryFormShow = true;
                }
            }
            // The key is released on every path, including after the registration form has been
            // opened.
            softroot.Close();
        }
                /// <summary>
        /// 时间验证算法
        /// </summary>
        private void MyRegistry1()
        {
            // The same five markers as MyRegistry, in the same order, so a file written by one
            // method is understood by the other.
            const string VerDate = "DGsgJMsadkFPIsgS978AsgFAfdgGSJKbjfui6sS.;//SsgJGDsgHSsgsJDFsgHSKjfdJF,hBm,vtdx n,ngfSJB,hgJsNFD.XgdsKSGFsgnNFdgstjFDGRsgsWSA38AEsgASNFgdx5Q7W/*12*WE+QdS.MSOIhxRsNGgU92mh74=EQ,hgPDF]604sg850UsgLGDshNGFfdgMV/M/VX,D.FS;FPISsgs978AGSsgsJKbuFP[WIsgTsgR0gs-KFf;//csLFHS8ls;kp96F5D/SF6Sls;kp8SmgHDS[E-=04=QIR0QpwipkU0m,9EAS5M/VX,DT-0WJgsatFPQ7W/*12*WE+QdS.MSsgOD;//SKUsg9274=EsgsQPDF]jopo-ty4DW//2prf9EAsgSt7842p=\\\\eoi7r82et89lD;SKFPsgsOEW.,jU9sg3NKqwlx60FSYFsg9IRi6sS.FSYcF9SD-].,DSM9SD-].,D[E-=04=QI4870ULGDfdslktvMV/5485fheyrHCSKmghtfJFUmgIEW";
            const string VerDate1 = "DGJMsbxadkFPIS9x7bnf8AGSJMncxHKdsgsbfhesYJKbui6sS.;//SJGsb,DHSsdgJEFnfxHdssg588bnSsdfKKFm.gdcblldawBSJCJ.hvKSGGsgdsgWSB38hhdxxAEAS,5Q7W/*12*WE+QdS.MSOIsgsgRU9274=EQPcnvcDF]60mgcj48sgs50ULm.GDMV/M/VX,D.FS;FPImgS97sgs8AGSJsgKbuFP[WITmgR0-KFf;//csLFHfS8ls;kp96F5D/SF6Sls;kp8SHDS[E-=04=QIRjnfx0QpwipzbkU09s,gEASn,b5M/VX,DT-0WJFPQ7W/*12*WE+QdS.MSOD;//SKU9nfjfm274=EQPDF]jopo-ty4DW//2prf9EASt7842p=\\\\eoi7r82et89lD;SKFfxnPOmhfk.cgEWU  m,.m93NK60nfgnmmgFSYF9IRi6sSFSbxYF9SD-].,DSMmgx9SD-].,D[E-=04=QI4870ULmgcmDMV/5485fheyrHCSKJnxnfxFUmgmIEW";
            const string VerDate2 = "DGJMsadkFPIS,/,9S7sdgdDGEWhfx8AGScbvthJKbui6sS.;//SJGDzgdstsaHSJFchdxFHfghweSKLFBSJDJdgsKSGmgHWSC38AEAS5Q7W/*12*WE+QdS.MSzgOIRmhmU92,j.jgjf74=EQPDF]60xhfhj4850ULGDngmMV/M/VX,D.FS;FPIcnSvcm978mh,AGSJKjgbuFP[WIncT,ghcR0-KFf;//csLFHS8mmgls;kp96F5D/SF6Sls;kp8SHDS[E-=04=QIR0QpwipkU09EjgkAS5M/VX,DT-0WJFPQ7W/*12*WE+QdS.MSOD;//SKU9274=EQPDF]jopo-ty4DW//2prf9EASt7842p=\\\\eoi7r82et89lD;SKxhfFPOdxhGDfdfEWU9xhx3NdgfdK60FhcxfSYF9IRi6sSFSjgkfYF9SD-].,DSM9SD-].,D[E-=04=QI4hxhx870UjhxLGDjcMV/5485fheyrHCSKJjgkfF,h,UIEW";
            const string VerDate3 = "DALHhdsklhdfah;d=+wf53fpfw-0rfs;,kvu8t93w2op[gty1ygk39vndw31445ADJSI\\KFCHBjutcvnmKDAO'IDCNHiuAn;klaUDIOnks798.2rm[]\\=[s/'Kkml;fVUYGIbghkgbjufgtu78'LlHIJUHO]\\jn,JKOYGB8GGKJkikhykjkhgbkloYU96yh;k0OHKJy7ugbnjm76GJbk,pFFHkhgjtyT7GHJBGJKKJ;TGy7fhjjYUTUIGJBGjjgGJ'KgbjkUIIui.bghjBHJgjuUghJjfgFDYUoioKLk,hgbFYRFYvgb,,LLl;.bGUYFvJKJGBuhyuyGJjkJKJgtuJyfyGVvBJMKgufyufChnhbjGBJHgjhyGHVJvbJHN.l.;jYHUIGJkjHKHKjgGkhHKGBhkiiuYHOllHNJBjuiuBBjkklGUGUbbjJUKUUbgjm;;/.;'['OUggv;.;;PhGVFkl.K;'p;JHgfvJK;';;['hnGGK;';/;;jhggv;';'';[JUg";
            const string VerDate4 = "HKUJGKjgkhklHIHb;[;/KLJoo;'/KK/[[pgGLK;'p[[p97U9llIK';IKkhutgR67iolj;lK'[P98tgkjgkjj;';PP;IygtfJHKHLIYUru;oo;p;L;L.J;PioyugkgHLKL;OIOtgtrfrCFHJl;]\\uyhJHJKGHLkllou\\UJhkhlkHFYIhkhgkgFVUTIU775T7fghjG566RfjhHJkluopyiG,KVvghjtiutyioBNVgyt7i8yJHFVH,jkl.jj;\\[[KJLKjliPP][\\]o,,lklK.IOLKY8Iyhjbh.OLUioyghjhLKJo,yyGVG.joITGYFV.vbbmh,kHJUFRJHF.l;p'HFFYjhjk,jkj;HGUYUYg,j;l;;HGGHFv,mnh,kj;'P'[P[[0Phvghf56757tvghUIcvcdM,JHB,KHKGJfchfyTRUT7IYIjkj;l,JKGBjkuyt57uiFVB.K,LKMK;ipyihtgfgvhb,jnhTGTIhkjnJHKfgjhtui7GJKBGVjvhFT78UYo'p;lM.,KgbhjG";

            // File-only variant. A missing file always restarts at the first stage, because no
            // registry copy exists to restore it from.
            if (!File.Exists(VerFilePath))
            {
                if (File.Exists(VerFilePath)) //判断文件是否存在
                {
                    File.Delete(VerFilePath);
                }
                if (Directory.Exists(FilePath) == false)
                {
                    Directory.CreateDirectory(FilePath);
                }
                File.WriteAllText(VerFilePath, VerDate);
                File.SetAttributes(VerFilePath, FileAttributes.Hidden);
            }
            else
            {
                // The file is read again for each comparison, so each branch sees the current
                // contents.
                if (File.ReadAllText(VerFilePath) == VerDate4)
                {
                    // At the final stage only the code file is consulted; there is no registry
                    // fallback in this method.
                    isTryAll = true;


                    if (File.Exists(CodeFilePath))
                    {

                        Computer Computer = new Computer();

                        // The code file's full text is verified against this machine's signature.
                        // A failed check, or a missing file below, disables the main form and
                        // opens the registration form.
                        if (!Cryptography.RsaVerifyData(Computer.GetComputerSignature(SoftName), File.ReadAllText(CodeFilePath)))
                        {
                            Enabled = false;
                            窗体_注册 窗体_注册 = new 窗体_注册(B_RegistrySoftware);

                            窗体_注册.Show(this);
                            isRegistryFormShow = true;
                        }
                        else
                        {
                            // On success only the button text changes; no store is rewritten.
                            B_RegistrySoftware.Text = "软件已注册";

                        }
                    }
                    else
                    {
                        Enabled = false;
                        窗体_注册 窗体_注册 = new 窗体_注册(B_RegistrySoftware);

                        窗体_注册.Show(this);
                        isRegistryFormShow = true;
                    }
                }
                else if (File.ReadAllText(VerFilePath) == VerDate)
                {
                    // The file exists on this path; deleting it before the rewrite avoids the
                    // failure WriteAllText has on hidden files.
                    if (File.Exists(VerFilePath)) //判断文件是否存在
                    {
                        File.Delete(VerFilePath);
                    }
                    if (Directory.Exists(FilePath) == false)
                    {
                        Directory.CreateDirectory(FilePath);
                    }
                    File.WriteAllText(VerFilePath, VerDate1);
                    File.SetAttributes(VerFilePath, FileAttributes.Hidden);
                }
                else if (File.ReadAllText(VerFilePath) == VerDate1)
                {
                    // Second step: VerDate1 becomes VerDate2 in the file.
                    if (File.Exists(VerFilePath)) //判断文件是否存在
                    {
                        File.Delete(VerFilePath);
                    }
                    if (Directory.Exists(FilePath) == false)
                    {
                        Directory.CreateDirectory(FilePath);
                    }
                    File.WriteAllText(VerFilePath, VerDate2);
                    File.SetAttributes(VerFilePath, FileAttributes.Hidden);
                }
                else if (File.ReadAllText(VerFilePath) == VerDate2)
                {
                    // Third step: VerDate2 becomes VerDate3 in the file.
                    if (File.Exists(VerFilePath)) //判断文件是否存在
                    {
                        File.Delete(VerFilePath);
                    }
                    if (Directory.Exists(FilePath) == false)
                    {
                        Directory.CreateDirectory(FilePath);
                    }
                    File.WriteAllText(VerFilePath, VerDate3);
                    File.SetAttributes(VerFilePath, FileAttributes.Hidden);
                }
                else if (File.ReadAllText(VerFilePath) == VerDate3)
                {
                    // Last step: VerDate3 becomes VerDate4. The code check first runs on the
                    // following call.
                    if (File.Exists(VerFilePath)) //判断文件是否存在
                    {
                        File.Delete(VerFilePath);
                    }
                    if (Directory.Exists(FilePath) == false)
                    {
                        Directory.CreateDirectory(FilePath);
                    }
                    File.WriteAllText(VerFilePath, VerDate4);
                    File.SetAttributes(VerFilePath, FileAttributes.Hidden);
                }
                else
                {
                    // File text matching no marker, including an empty file, leads straight to the
                    // registration form.
                    Enabled = false;
                    窗体_注册 窗体_注册 = new 窗体_注册(B_RegistrySoftware);

                    窗体_注册.Show(this);
                    isRegistryFormShow = true;
                }
            }
        }
    }
}
