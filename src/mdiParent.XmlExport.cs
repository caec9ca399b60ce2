using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Xprite.My;

namespace Xprite
{
    public partial class mdiParent : System.Windows.Forms.Form
    {
        private void export_XML()
        {
            int i;
            int b;
            int c;
            int m;
            int d;
            int f;
            double R = 0d;
            double G = 0d;
            double B = 0d;
            double A = 0d;
            double oR = 0d;
            double aB;
            double bB;
            double cA;
            double cB;
            double X2;
            double Y2;
            double X3;
            double Y3;
            double X4;
            double Y4;
            double X5;
            double Y5;
            double oX = 0d;
            double oY = 0d;
            string outputXML;
            string OutputFolderName;
            string outputName;
            string checkPath;
            string assetName;
            string attr;
            string colorTag;
            string postTag;
            string visible;
            string depth;
            bool isOpenFolder;
            bool outlineResult;
            int userDataCount;
            int maxAssetNum = 0;
            int objAsset;
            int nodeNum;
            int bufrayer;
            int[] rayer;
            tmpFileClass pFile;
            PointF[] tmpV;
            Bitmap assetBmp;
            StreamWriter xw;

            // 初期化前に行われていたら未実行扱いに
            if (Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[] { }, null, null, null))))
            {
                return;
            }

            if (Operators.CompareString(myPath, "", false) == 0 | ((MainClass)MainClass.Ins).undo.isChanged)
            {
                Interaction.MsgBox("XMLエクスポートを行う前に、現在の編集ファイルを保存してください。", MsgBoxStyle.OkOnly, "Xprite - XMLエクスポート");
                return;
            }

            // '==================================================================
            // 設定

            try
            {
            {
                var withBlock = new dlgXMLsetting();
                if (withBlock.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    withBlock.Dispose();
                    return;
                }

                var outputSetting = new dlgXMLoutputSetting();
                if (outputSetting.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    outputSetting.Dispose();
                    withBlock.Dispose();
                    return;
                }

                this.Enabled = false;
                lblStatus.Text = "エクスポート中　アセットの出力";
                My.MyProject.Application.DoEvents();

                if (outputSetting.chkGrid.Checked)
                {
                    oX = ((MainClass)MainClass.Ins).guidX;
                    oY = ((MainClass)MainClass.Ins).guidY;
                }
                isOpenFolder = outputSetting.chkOpen.Checked;
                OutputFolderName = outputSetting.txtAsset.Text;
                outputName = My.MyProject.Application.Info.DirectoryPath + "\\XML\\" + OutputFolderName + "\\" + outputSetting.txtMotion.Text + ".xml";
                outputSetting.Dispose();

                if (!Directory.Exists(My.MyProject.Application.Info.DirectoryPath + "\\XML\\" + OutputFolderName))
                {
                    Directory.CreateDirectory(My.MyProject.Application.Info.DirectoryPath + "\\XML\\" + OutputFolderName);
                }

                // アセット画像の出力
                for (i = 0; i <= Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[] { }, null, null, null), null, "AssetCount", new object[] { }, null, null, null), 1)); i++)
                {
                    if (Operators.ConditionalCompareObjectGreaterEqual(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[] { }, null, null, null), null, "getAssetID", new object[] { i }, null, null, null), 0, false))
                    {
                        assetBmp = (Bitmap)NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "textureBMP", new object[] { NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[] { }, null, null, null), null, "getAssetID", new object[] { i }, null, null, null) }, null, null, null);
                        assetName = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[] { }, null, null, null), null, "getAssetPath", new object[] { i }, null, null, null));
                        if (Strings.InStr(assetName, "/") != 0)
                        {
                            assetName = Strings.Mid(assetName, Strings.InStrRev(assetName, "/"));
                        }
                        if (File.Exists(My.MyProject.Application.Info.DirectoryPath + "\\XML\\" + OutputFolderName + "\\" + assetName))
                        {
                            FileSystem.Kill(My.MyProject.Application.Info.DirectoryPath + "\\XML\\" + OutputFolderName + "\\" + assetName);
                        }
                        assetBmp.Save((My.MyProject.Application.Info.DirectoryPath + "\\XML\\" + OutputFolderName + "\\" + assetName).Replace('\\', Path.DirectorySeparatorChar));
                    }
                }

                outputXML = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n";
                outputXML += "<doc>\n";

                // 定義情報

                // アセット
                if (withBlock.chkRig.Checked == true)
                {
                    maxAssetNum = Conversions.ToInteger(a.AssetCount);
                }
                else
                {
                    for (i = 0; i <= Conversions.ToInteger(Operators.SubtractObject(a.AssetCount, 1)); i++)
                    {
                        if (Strings.InStr(a.getAssetPath(i), "*System") == 0)
                            maxAssetNum += 1;
                    }
                }
                if (withBlock.chkGhost.Checked == true)
                {
                    maxAssetNum += 1;
                }

                lblStatus.Text = "エクスポート中　アセットチャンク";
                My.MyProject.Application.DoEvents();
                objAsset = 1;

                outputXML += "\t<assets num=\"" + Conversions.ToString(maxAssetNum) + "\">\n";
                for (i = 0; i <= Conversions.ToInteger(Operators.SubtractObject(a.AssetCount, 1)); i++)
                {
                    if (withBlock.chkRig.Checked == true & (Strings.InStr(a.getAssetPath(i), "*System") != 0))
                    {
                        outputXML += "\t\t<asset id=\"" + Conversions.ToString(i) + "\" path=\"*System Rig\"/>\n";
                        objAsset += 1;
                    }
                    else if (Strings.InStr(a.getAssetPath(i), "*System") == 0)
                    {
                        outputXML += "\t\t<asset id=\"" + Conversions.ToString(i) + "\" path=\"XML/" + System.Security.SecurityElement.Escape(OutputFolderName + "/" + Strings.Mid(a.getAssetPath(i), Strings.InStrRev(a.getAssetPath(i), "/") + 1)) + "\"/>\n";
                        objAsset += 1;
                    }
                }
                if (withBlock.chkGhost.Checked == true)
                {
                    NewLateBinding.LateCall(NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "CreateBitmap", new object[] { Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "texCount", new object[] { }, null, null, null), 1), 16, 16 }, null, null, null, true);
                    NewLateBinding.LateCall(NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "TextureFill", new object[] { Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "texCount", new object[] { }, null, null, null), 1), Color.White }, null, null, null, true);
                    if (File.Exists(My.MyProject.Application.Info.DirectoryPath + "\\XML\\" + OutputFolderName + "\\reserved_ghost.png") == true)
                        FileSystem.Kill(My.MyProject.Application.Info.DirectoryPath + "\\XML\\" + OutputFolderName + "\\reserved_ghost.png");
                    ((Bitmap)NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "textureBMP", new object[] { Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "texCount", new object[] { }, null, null, null), 1) }, null, null, null)).Save((My.MyProject.Application.Info.DirectoryPath + "\\XML\\" + OutputFolderName + "\\reserved_ghost.png").Replace('\\', Path.DirectorySeparatorChar));
                    outputXML = Conversions.ToString(Operators.ConcatenateObject(outputXML, "\t\t<asset id=\"" + a.AssetCount + "\" path=\"" + "XML/" + System.Security.SecurityElement.Escape(OutputFolderName) + "/reserved_ghost.png" + "\"/>" + "\n"));
                }
                outputXML += "\t</assets>\n";
                // モーション
                outputXML += "\n";
                outputXML += "\t<motions>\n";

                for (m = 0; m <= withBlock.lstMotion.Items.Count - 1; m++)
                {
                    My.MyProject.Application.DoEvents();
                    checkPath = Conversions.ToString(withBlock.lstMotion.Items[m]);
                    if (Operators.CompareString(checkPath, "（編集中のモーション）", false) == 0)
                    {
                        checkPath = myPath;
                    }
                    pFile = new tmpFileClass();
                    pFile.load(checkPath);
                    pFile.linearInterpolate();
                    outputXML += "\t\t<motion name=\"" + System.Security.SecurityElement.Escape(Conversions.ToString(Strings.Mid(Strings.Mid(checkPath, Strings.InStrRev(checkPath, Path.DirectorySeparatorChar.ToString()) + 1), 1, Strings.Len(Strings.Mid(checkPath, Strings.InStrRev(checkPath, Path.DirectorySeparatorChar.ToString()) + 1)) - 4))) + "\" frames=\"" + Conversions.ToString(pFile.totalFrame) + "\">\n";
                    // フレームペア
                    for (i = 0; i <= pFile.totalFrame - 1; i++)
                    {
                        lblStatus.Text = "エクスポート中　モーションチャンク　" + Conversions.ToString(m) + "/" + Conversions.ToString(withBlock.lstMotion.Items.Count - 1) + "motions - " + Conversions.ToString(i) + "/" + Conversions.ToString(pFile.totalFrame) + "frame";
                        My.MyProject.Application.DoEvents();
                        if (withBlock.optKeyOnly.Checked & ((MainClass.PauseClass)pFile.pauses[i])[0] | withBlock.optKeyOnly.Checked & ((MainClass.PauseClass)pFile.pauses[i])[1] | withBlock.optKeyOnly.Checked & ((MainClass.PauseClass)pFile.pauses[i])[2] | withBlock.optKeyOnly.Checked & ((MainClass.PauseClass)pFile.pauses[i])[3] | withBlock.optAllFrame.Checked)
                        {
                            // ノード数を確認
                            nodeNum = 0;
                            for (b = 0; b <= Conversions.ToInteger(Operators.SubtractObject(a.AssetCount, 1)); b++)
                            {
                                if (withBlock.chkRig.Checked == true & (Strings.InStr(a.getAssetPath(b), "*System") != 0))
                                {
                                    // 有効
                                    nodeNum += 1;
                                }
                                else if (Strings.InStr(a.getAssetPath(b), "*System") == 0 & ((MainClass.PauseClass)pFile.pauses[i]).get_Right(b) == 0)
                                {
                                    // 有効、かつ非表示なら
                                    if (withBlock.chkHidden.Checked == false)
                                    {
                                        nodeNum += 1;
                                    }
                                }
                                else if (Strings.InStr(a.getAssetPath(b), "*System") == 0)
                                {
                                    nodeNum += 1;
                                }
                            }
                            if (withBlock.chkOutline.Checked == true)
                            {
                                nodeNum = nodeNum * 2;
                            }
                            if (withBlock.chkGhost.Checked == true)
                            {
                                for (b = 0; b <= pFile.Ghost.Length - 1; b++)
                                {
                                    if (pFile.Ghost[b].isEnabled == true & pFile.Ghost[b].LifeTime > 0)
                                    {
                                        for (d = 0; d <= pFile.Ghost[b].LifeTime - 1; d++)
                                        {
                                            if (i - d > 0 && ((MainClass.PauseClass)pFile.pauses[i - d]).get_Right(pFile.Ghost[b].nodeA) > 0)
                                            {
                                                nodeNum += 1;
                                            }
                                            else if (withBlock.chkHidden.Checked == false)
                                            {
                                                nodeNum += 1;
                                            }
                                        }
                                    }
                                }
                            }
                            if (withBlock.chkNodeCount.Checked)
                            {
                                outputXML += "\t\t\t<frame node_num=\"" + Conversions.ToString(nodeNum) + "\" index=\"" + Conversions.ToString(i) + "\">\n";
                            }
                            else
                            {
                                outputXML += "\t\t\t<frame index=\"" + Conversions.ToString(i) + "\">\n";
                            }
                            // ノードを深度順にソート
                            rayer = new int[Conversions.ToInteger(a.AssetCount) + 1];     // テキスチャのソート
                            for (d = 0; d <= Conversions.ToInteger(a.AssetCount); d++)
                            {
                                rayer[d] = d;
                            }
                            if (withBlock.optDepthOrder.Checked)
                            {
                                for (d = 0; d <= Conversions.ToInteger(Operators.SubtractObject(a.AssetCount, 1)); d++)
                                {
                                    // rayer()をソート
                                    for (b = 0; b <= Conversions.ToInteger(Operators.SubtractObject(a.AssetCount, 2)); b++)
                                    {
                                        if (((MainClass.PauseClass)pFile.pauses[i]).get_Depth(rayer[Conversions.ToInteger(Operators.SubtractObject(Operators.SubtractObject(a.AssetCount, 1), b))]) > ((MainClass.PauseClass)pFile.pauses[i]).get_Depth(rayer[Conversions.ToInteger(Operators.SubtractObject(Operators.SubtractObject(a.AssetCount, 1), b + 1))]))
                                        {
                                            bufrayer = rayer[Conversions.ToInteger(Operators.SubtractObject(Operators.SubtractObject(a.AssetCount, 1), b))];
                                            rayer[Conversions.ToInteger(Operators.SubtractObject(Operators.SubtractObject(a.AssetCount, 1), b))] = rayer[Conversions.ToInteger(Operators.SubtractObject(Operators.SubtractObject(a.AssetCount, 1), b + 1))];
                                            rayer[Conversions.ToInteger(Operators.SubtractObject(Operators.SubtractObject(a.AssetCount, 1), b + 1))] = bufrayer;
                                        }
                                    }
                                }
                            }

                            // アウトライン
                            if (withBlock.chkOutline.Checked == true)
                            {
                                for (f = 0; f <= Conversions.ToInteger(Operators.SubtractObject(a.AssetCount, 1)); f++)
                                {
                                    outlineResult = false;
                                    if (withBlock.chkRig.Checked == true & (Strings.InStr(a.getAssetPath(rayer[f]), "*System") != 0))
                                    {
                                        outlineResult = true;
                                    }
                                    else if ((Strings.InStr(a.getAssetPath(rayer[f]), "*System") == 0) & (((MainClass.PauseClass)pFile.pauses[i]).get_Right(rayer[f]) == 0))
                                    {
                                        if (withBlock.chkHidden.Checked == false)
                                        {
                                            outlineResult = true;
                                        }
                                    }
                                    else if (Strings.InStr(a.getAssetPath(rayer[f]), "*System") == 0)
                                    {
                                        outlineResult = true;
                                    }

                                    if (outlineResult == true)
                                    {
                                        cA = Conversions.ToDouble(NewLateBinding.LateGet(MainClass.Ins, null, "outlineWidth", new object[] { }, null, null, null));
                                        cB = Conversions.ToDouble(NewLateBinding.LateGet(MainClass.Ins, null, "outlineWidth", new object[] { }, null, null, null));
                                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "texWidth", new object[] { rayer[f] }, null, null, null), 0, false)))
                                        {
                                            aB = 1d;
                                        }
                                        else
                                        {
                                            aB = Conversions.ToDouble(Operators.DivideObject(Operators.AddObject(Operators.MultiplyObject(((MainClass.PauseClass)pFile.pauses[i]).get_xScale(rayer[f]) * 0.1, NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "texWidth", new object[] { rayer[f] }, null, null, null)), cA * 2), Operators.MultiplyObject(((MainClass.PauseClass)pFile.pauses[i]).get_xScale(rayer[f]) * 0.1, NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "texWidth", new object[] { rayer[f] }, null, null, null))));
                                        }
                                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "texHeight", new object[] { rayer[f] }, null, null, null), 0, false)))
                                        {
                                            bB = 1d;
                                        }
                                        else
                                        {
                                            bB = Conversions.ToDouble(Operators.DivideObject(Operators.AddObject(Operators.MultiplyObject(((MainClass.PauseClass)pFile.pauses[i]).get_yScale(rayer[f]) * 0.1, NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "texHeight", new object[] { rayer[f] }, null, null, null)), cB * 2), Operators.MultiplyObject(((MainClass.PauseClass)pFile.pauses[i]).get_yScale(rayer[f]) * 0.1, NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "texHeight", new object[] { rayer[f] }, null, null, null))));
                                        }

                                        attr = "";
                                        tmpV = pFile.nodeBB(rayer[f], i, aB, bB);
                                        switch (withBlock.cmbVertexSetting.SelectedIndex)
                                        {
                                            case 0:  // ABCD
                                                if (withBlock.optAttrSimple.Checked)
                                                {
                                                    attr = "x1=\"" + Conversions.ToString(tmpV[0].X - oX) + "\" y1=\"" + Conversions.ToString(tmpV[0].Y - oY) + "\" x2=\"" + Conversions.ToString(tmpV[1].X - oX) + "\" y2=\"" + Conversions.ToString(tmpV[1].Y - oY) + "\" x3=\"" + Conversions.ToString(tmpV[2].X - oX) + "\" y3=\"" + Conversions.ToString(tmpV[2].Y - oY) + "\" x4=\"" + Conversions.ToString(tmpV[3].X - oX) + "\" y4=\"" + Conversions.ToString(tmpV[3].Y - oY) + "\" ";
                                                }
                                                else
                                                {
                                                    attr = "pos1=\"" + Conversions.ToString(tmpV[0].X - oX) + ", " + Conversions.ToString(tmpV[0].Y - oY) + "\" pos2=\"" + Conversions.ToString(tmpV[1].X - oX) + ", " + Conversions.ToString(tmpV[1].Y - oY) + "\" pos3=\"" + Conversions.ToString(tmpV[2].X - oX) + ", " + Conversions.ToString(tmpV[2].Y - oY) + "\" pos4=\"" + Conversions.ToString(tmpV[3].X - oX) + ", " + Conversions.ToString(tmpV[3].Y - oY) + "\" ";
                                                }
                                                break;
                                            case 1: // ACBD
                                                if (withBlock.optAttrSimple.Checked)
                                                {
                                                    attr = "x1=\"" + Conversions.ToString(tmpV[0].X - oX) + "\" y1=\"" + Conversions.ToString(tmpV[0].Y - oY) + "\" x2=\"" + Conversions.ToString(tmpV[2].X - oX) + "\" y2=\"" + Conversions.ToString(tmpV[2].Y - oY) + "\" x3=\"" + Conversions.ToString(tmpV[1].X - oX) + "\" y3=\"" + Conversions.ToString(tmpV[1].Y - oY) + "\" x4=\"" + Conversions.ToString(tmpV[3].X - oX) + "\" y4=\"" + Conversions.ToString(tmpV[3].Y - oY) + "\" ";
                                                }
                                                else
                                                {
                                                    attr = "pos1=\"" + Conversions.ToString(tmpV[0].X - oX) + ", " + Conversions.ToString(tmpV[0].Y - oY) + "\" pos2=\"" + Conversions.ToString(tmpV[2].X - oX) + ", " + Conversions.ToString(tmpV[2].Y - oY) + "\" pos3=\"" + Conversions.ToString(tmpV[1].X - oX) + ", " + Conversions.ToString(tmpV[1].Y - oY) + "\" pos4=\"" + Conversions.ToString(tmpV[3].X - oX) + ", " + Conversions.ToString(tmpV[3].Y - oY) + "\" ";
                                                }
                                                break;
                                            case 2:
                                                if (withBlock.optAttrSimple.Checked)
                                                {
                                                    attr = "x1=\"" + Conversions.ToString(tmpV[0].X - oX) + "\" y1=\"" + Conversions.ToString(tmpV[0].Y - oY) + "\" x2=\"" + Conversions.ToString(tmpV[1].X - oX) + "\" y2=\"" + Conversions.ToString(tmpV[1].Y - oY) + "\" x3=\"" + Conversions.ToString(tmpV[3].X - oX) + "\" y3=\"" + Conversions.ToString(tmpV[3].Y - oY) + "\" x4=\"" + Conversions.ToString(tmpV[2].X - oX) + "\" y4=\"" + Conversions.ToString(tmpV[2].Y - oY) + "\" ";
                                                }
                                                else
                                                {
                                                    attr = "pos1=\"" + Conversions.ToString(tmpV[0].X - oX) + ", " + Conversions.ToString(tmpV[0].Y - oY) + "\" pos2=\"" + Conversions.ToString(tmpV[1].X - oX) + ", " + Conversions.ToString(tmpV[1].Y - oY) + "\" pos3=\"" + Conversions.ToString(tmpV[3].X - oX) + ", " + Conversions.ToString(tmpV[3].Y - oY) + "\" pos4=\"" + Conversions.ToString(tmpV[2].X - oX) + ", " + Conversions.ToString(tmpV[2].Y - oY) + "\" ";
                                                }
                                                break;
                                            case 3:   // ADBC
                                                if (withBlock.optAttrSimple.Checked)
                                                {
                                                    attr = "x1=\"" + Conversions.ToString(tmpV[0].X - oX) + "\" y1=\"" + Conversions.ToString(tmpV[0].Y - oY) + "\" x2=\"" + Conversions.ToString(tmpV[2].X - oX) + "\" y2=\"" + Conversions.ToString(tmpV[2].Y - oY) + "\" x3=\"" + Conversions.ToString(tmpV[3].X - oX) + "\" y3=\"" + Conversions.ToString(tmpV[3].Y - oY) + "\" x4=\"" + Conversions.ToString(tmpV[1].X - oX) + "\" y4=\"" + Conversions.ToString(tmpV[1].Y - oY) + "\" ";
                                                }
                                                else
                                                {
                                                    attr = "pos1=\"" + Conversions.ToString(tmpV[0].X - oX) + ", " + Conversions.ToString(tmpV[0].Y - oY) + "\" pos2=\"" + Conversions.ToString(tmpV[2].X - oX) + ", " + Conversions.ToString(tmpV[2].Y - oY) + "\" pos3=\"" + Conversions.ToString(tmpV[3].X - oX) + ", " + Conversions.ToString(tmpV[3].Y - oY) + "\" pos4=\"" + Conversions.ToString(tmpV[1].X - oX) + ", " + Conversions.ToString(tmpV[1].Y - oY) + "\" ";
                                                }
                                                break;
                                        }

                                        colorTag = "";
                                        R = 0d;
                                        G = 0d;
                                        B = 0d;
                                        switch (withBlock.cmbColorValue.SelectedIndex)
                                        {
                                            case 0:  // 0-255
                                                oR = 255d;
                                                break;
                                            case 1:  // 0-100
                                                oR = 100d;
                                                break;
                                            case 2:   // 0-1
                                                oR = 1d;
                                                break;
                                        }
                                        switch (withBlock.cmbColorFormat.SelectedIndex)
                                        {
                                            case 0:  //RGB
                                                if (withBlock.optAttrSimple.Checked)
                                                {
                                                    colorTag = "r=\"" + Conversions.ToString(R) + "\" g=\"" + Conversions.ToString(G) + "\" b=\"" + Conversions.ToString(B) + "\" ";
                                                }
                                                else
                                                {
                                                    colorTag = "rgb=\"" + Conversions.ToString(R) + ", " + Conversions.ToString(G) + ", " + Conversions.ToString(B) + "\" ";
                                                }
                                                break;
                                            case 1:  //ARGB
                                                if (withBlock.optAttrSimple.Checked)
                                                {
                                                    colorTag = "a=\"" + Conversions.ToString(oR) + "\" r=\"" + Conversions.ToString(R) + "\" g=\"" + Conversions.ToString(G) + "\" b=\"" + Conversions.ToString(B) + "\" ";
                                                }
                                                else
                                                {
                                                    colorTag = "argb=\"" + Conversions.ToString(oR) + ", " + Conversions.ToString(R) + ", " + Conversions.ToString(G) + ", " + Conversions.ToString(B) + "\" ";
                                                }
                                                break;
                                            case 2:  // RGBA
                                                if (withBlock.optAttrSimple.Checked)
                                                {
                                                    colorTag = "r=\"" + Conversions.ToString(R) + "\" g=\"" + Conversions.ToString(G) + "\" b=\"" + Conversions.ToString(B) + "\" a=\"" + Conversions.ToString(oR) + "\" ";
                                                }
                                                else
                                                {
                                                    colorTag = "rgba=\"" + Conversions.ToString(R) + ", " + Conversions.ToString(G) + ", " + Conversions.ToString(B) + ", " + Conversions.ToString(oR) + "\" ";
                                                }
                                                break;
                                        }

                                        visible = "";
                                        if (withBlock.chkHidden.Checked == false)
                                        {
                                            if (((MainClass.PauseClass)pFile.pauses[i]).get_Right(rayer[f]) == 0)
                                            {
                                                visible = "visible=\"false\" ";
                                            }
                                            else
                                            {
                                                visible = "visible=\"true\" ";
                                            }
                                        }
                                        depth = "";
                                        depth = "depth=\"127\" ";

                                        outputXML += "\t\t\t\t<node res_id=\"" + Conversions.ToString(rayer[f]) + "\" " + visible + depth + attr + colorTag + "/>\n";
                                    }
                                }
                            }

                            // 表示ノード情報出力
                            for (f = 0; f <= Conversions.ToInteger(Operators.SubtractObject(a.AssetCount, 1)); f++)
                            {
                                outlineResult = false;
                                if (withBlock.chkRig.Checked == true & (Strings.InStr(a.getAssetPath(rayer[f]), "*System") != 0))
                                {
                                    outlineResult = true;
                                }
                                else if ((Strings.InStr(a.getAssetPath(rayer[f]), "*System") == 0) & (((MainClass.PauseClass)pFile.pauses[i]).get_Right(rayer[f]) == 0))
                                {
                                    if (withBlock.chkHidden.Checked == false)
                                    {
                                        outlineResult = true;
                                    }
                                }
                                else if (Strings.InStr(a.getAssetPath(rayer[f]), "*System") == 0)
                                {
                                    outlineResult = true;
                                }

                                if (outlineResult == true)
                                {
                                    postTag = "";
                                    if (withBlock.optTRS.Checked)
                                    {
                                        if (withBlock.optAttrSimple.Checked)
                                        {
                                            postTag = "x=\"" + Conversions.ToString(((MainClass.PauseClass)pFile.pauses[i]).get_X(rayer[f]) - oX) + "\" y=\"" + Conversions.ToString(((MainClass.PauseClass)pFile.pauses[i]).get_Y(rayer[f]) - oY) + "\" angle=\"" + Conversions.ToString(((MainClass.PauseClass)pFile.pauses[i]).get_Angle(rayer[f])) + "\" scale_x=\"" + Conversions.ToString(((MainClass.PauseClass)pFile.pauses[i]).get_xScale(rayer[f]) * 0.1) + "\" scale_y=\"" + Conversions.ToString(((MainClass.PauseClass)pFile.pauses[i]).get_yScale(rayer[f]) * 0.1) + "\" ";
                                        }
                                        else
                                        {
                                            postTag = "pos=\"" + Conversions.ToString(((MainClass.PauseClass)pFile.pauses[i]).get_X(rayer[f]) - oX) + ", " + Conversions.ToString(((MainClass.PauseClass)pFile.pauses[i]).get_Y(rayer[f]) - oY) + "\" angle=\"" + Conversions.ToString(((MainClass.PauseClass)pFile.pauses[i]).get_Angle(rayer[f])) + "\" scale=\"" + Conversions.ToString(((MainClass.PauseClass)pFile.pauses[i]).get_xScale(rayer[f]) * 0.1) + ", " + Conversions.ToString(((MainClass.PauseClass)pFile.pauses[i]).get_yScale(rayer[f]) * 0.1) + "\" ";
                                        }
                                    }
                                    else
                                    {
                                        tmpV = pFile.nodeBB(rayer[f], i, 1d, 1d);
                                        if (Strings.InStr(a.getAssetPath(rayer[f]), "*System") != 0)
                                        {
                                            tmpV[0].X = (float)((MainClass.PauseClass)pFile.pauses[i]).get_X(rayer[f]);
                                            tmpV[0].Y = (float)((MainClass.PauseClass)pFile.pauses[i]).get_Y(rayer[f]);
                                            tmpV[1].X = tmpV[0].X;
                                            tmpV[1].Y = tmpV[0].Y;
                                            tmpV[2].X = tmpV[0].X;
                                            tmpV[2].Y = tmpV[0].Y;
                                            tmpV[3].X = tmpV[0].X;
                                            tmpV[3].Y = tmpV[0].Y;
                                        }
                                        switch (withBlock.cmbVertexSetting.SelectedIndex)
                                        {
                                            case 0: // A B C D
                                                if (withBlock.optAttrSimple.Checked)
                                                {
                                                    postTag = "x1=\"" + Conversions.ToString(tmpV[0].X - oX) + "\" y1=\"" + Conversions.ToString(tmpV[0].Y - oY) + "\" x2=\"" + Conversions.ToString(tmpV[1].X - oX) + "\" y2=\"" + Conversions.ToString(tmpV[1].Y - oY) + "\" x3=\"" + Conversions.ToString(tmpV[2].X - oX) + "\" y3=\"" + Conversions.ToString(tmpV[2].Y - oY) + "\" x4=\"" + Conversions.ToString(tmpV[3].X - oX) + "\" y4=\"" + Conversions.ToString(tmpV[3].Y - oY) + "\" ";
                                                }
                                                else
                                                {
                                                    postTag = "pos1=\"" + Conversions.ToString(tmpV[0].X - oX) + ", " + Conversions.ToString(tmpV[0].Y - oY) + "\" pos2=\"" + Conversions.ToString(tmpV[1].X - oX) + ", " + Conversions.ToString(tmpV[1].Y - oY) + "\" pos3=\"" + Conversions.ToString(tmpV[2].X - oX) + ", " + Conversions.ToString(tmpV[2].Y - oY) + "\" pos4=\"" + Conversions.ToString(tmpV[3].X - oX) + ", " + Conversions.ToString(tmpV[3].Y - oY) + "\" ";
                                                }
                                                break;
                                            case 1: // A C B D
                                                if (withBlock.optAttrSimple.Checked)
                                                {
                                                    postTag = "x1=\"" + Conversions.ToString(tmpV[0].X - oX) + "\" y1=\"" + Conversions.ToString(tmpV[0].Y - oY) + "\" x2=\"" + Conversions.ToString(tmpV[2].X - oX) + "\" y2=\"" + Conversions.ToString(tmpV[2].Y - oY) + "\" x3=\"" + Conversions.ToString(tmpV[1].X - oX) + "\" y3=\"" + Conversions.ToString(tmpV[1].Y - oY) + "\" x4=\"" + Conversions.ToString(tmpV[3].X - oX) + "\" y4=\"" + Conversions.ToString(tmpV[3].Y - oY) + "\" ";
                                                }
                                                else
                                                {
                                                    postTag = "pos1=\"" + Conversions.ToString(tmpV[0].X - oX) + ", " + Conversions.ToString(tmpV[0].Y - oY) + "\" pos2=\"" + Conversions.ToString(tmpV[2].X - oX) + ", " + Conversions.ToString(tmpV[2].Y - oY) + "\" pos3=\"" + Conversions.ToString(tmpV[1].X - oX) + ", " + Conversions.ToString(tmpV[1].Y - oY) + "\" pos4=\"" + Conversions.ToString(tmpV[3].X - oX) + ", " + Conversions.ToString(tmpV[3].Y - oY) + "\" ";
                                                }
                                                break;
                                            case 2: // A B D C
                                                if (withBlock.optAttrSimple.Checked)
                                                {
                                                    postTag = "x1=\"" + Conversions.ToString(tmpV[0].X - oX) + "\" y1=\"" + Conversions.ToString(tmpV[0].Y - oY) + "\" x2=\"" + Conversions.ToString(tmpV[1].X - oX) + "\" y2=\"" + Conversions.ToString(tmpV[1].Y - oY) + "\" x3=\"" + Conversions.ToString(tmpV[3].X - oX) + "\" y3=\"" + Conversions.ToString(tmpV[3].Y - oY) + "\" x4=\"" + Conversions.ToString(tmpV[2].X - oX) + "\" y4=\"" + Conversions.ToString(tmpV[2].Y - oY) + "\" ";
                                                }
                                                else
                                                {
                                                    postTag = "pos1=\"" + Conversions.ToString(tmpV[0].X - oX) + ", " + Conversions.ToString(tmpV[0].Y - oY) + "\" pos2=\"" + Conversions.ToString(tmpV[1].X - oX) + ", " + Conversions.ToString(tmpV[1].Y - oY) + "\" pos3=\"" + Conversions.ToString(tmpV[3].X - oX) + ", " + Conversions.ToString(tmpV[3].Y - oY) + "\" pos4=\"" + Conversions.ToString(tmpV[2].X - oX) + ", " + Conversions.ToString(tmpV[2].Y - oY) + "\" ";
                                                }
                                                break;
                                            case 3: // A D B C
                                                if (withBlock.optAttrSimple.Checked)
                                                {
                                                    postTag = "x1=\"" + Conversions.ToString(tmpV[0].X - oX) + "\" y1=\"" + Conversions.ToString(tmpV[0].Y - oY) + "\" x2=\"" + Conversions.ToString(tmpV[2].X - oX) + "\" y2=\"" + Conversions.ToString(tmpV[2].Y - oY) + "\" x3=\"" + Conversions.ToString(tmpV[3].X - oX) + "\" y3=\"" + Conversions.ToString(tmpV[3].Y - oY) + "\" x4=\"" + Conversions.ToString(tmpV[1].X - oX) + "\" y4=\"" + Conversions.ToString(tmpV[1].Y - oY) + "\" ";
                                                }
                                                else
                                                {
                                                    postTag = "pos1=\"" + Conversions.ToString(tmpV[0].X - oX) + ", " + Conversions.ToString(tmpV[0].Y - oY) + "\" pos2=\"" + Conversions.ToString(tmpV[2].X - oX) + ", " + Conversions.ToString(tmpV[2].Y - oY) + "\" pos3=\"" + Conversions.ToString(tmpV[3].X - oX) + ", " + Conversions.ToString(tmpV[3].Y - oY) + "\" pos4=\"" + Conversions.ToString(tmpV[1].X - oX) + ", " + Conversions.ToString(tmpV[1].Y - oY) + "\" ";
                                                }
                                                break;
                                        }
                                    }

                                    // カラー情報
                                    colorTag = "";
                                    if (withBlock.cmbColorFormat.SelectedIndex != 3)
                                    {
                                        switch (withBlock.cmbColorValue.SelectedIndex)
                                        {
                                            case 0:  // 0-255
                                                oR = 255d;
                                                R = ((MainClass.PauseClass)pFile.pauses[i]).get_Red(rayer[f]);
                                                G = ((MainClass.PauseClass)pFile.pauses[i]).get_Green(rayer[f]);
                                                B = ((MainClass.PauseClass)pFile.pauses[i]).get_Blue(rayer[f]);
                                                break;
                                            case 1:  // 0-100
                                                ((MainClass.PauseClass)pFile.pauses[i]).set_Red(rayer[f], (int)Math.Round(((MainClass.PauseClass)pFile.pauses[i]).get_Red(rayer[f]) * 0.39215686274509803d));
                                                ((MainClass.PauseClass)pFile.pauses[i]).set_Green(rayer[f], (int)Math.Round(((MainClass.PauseClass)pFile.pauses[i]).get_Green(rayer[f]) * 0.39215686274509803d));
                                                ((MainClass.PauseClass)pFile.pauses[i]).set_Blue(rayer[f], (int)Math.Round(((MainClass.PauseClass)pFile.pauses[i]).get_Blue(rayer[f]) * 0.39215686274509803d));
                                                ((MainClass.PauseClass)pFile.pauses[i]).set_Intensity(rayer[f], (float)(((MainClass.PauseClass)pFile.pauses[i]).get_Intensity(rayer[f]) * 0.39215686274509803d));
                                                oR = 100d;
                                                R = Conversions.ToShort(((MainClass.PauseClass)pFile.pauses[i]).get_Red(rayer[f]));
                                                G = Conversions.ToShort(((MainClass.PauseClass)pFile.pauses[i]).get_Green(rayer[f]));
                                                B = Conversions.ToShort(((MainClass.PauseClass)pFile.pauses[i]).get_Blue(rayer[f]));
                                                break;
                                            case 2:   // 0-1
                                                oR = 1d;
                                                R = ((MainClass.PauseClass)pFile.pauses[i]).get_Red(rayer[f]) / (double)255;
                                                G = ((MainClass.PauseClass)pFile.pauses[i]).get_Green(rayer[f]) / (double)255;
                                                B = ((MainClass.PauseClass)pFile.pauses[i]).get_Blue(rayer[f]) / (double)255;
                                                break;
                                        }
                                        switch (withBlock.cmbColorFormat.SelectedIndex)
                                        {
                                            case 0:  //RGB
                                                if (withBlock.optAttrSimple.Checked)
                                                {
                                                    colorTag = "r=\"" + Conversions.ToString(R) + "\" g=\"" + Conversions.ToString(G) + "\" b=\"" + Conversions.ToString(B) + "\" ";
                                                }
                                                else
                                                {
                                                    colorTag = "rgb=\"" + Conversions.ToString(R) + ", " + Conversions.ToString(G) + ", " + Conversions.ToString(B) + "\" ";
                                                }
                                                break;
                                            case 1:  //ARGB
                                                if (withBlock.optAttrSimple.Checked)
                                                {
                                                    colorTag = "a=\"" + Conversions.ToString(oR) + "\" r=\"" + Conversions.ToString(R) + "\" g=\"" + Conversions.ToString(G) + "\" b=\"" + Conversions.ToString(B) + "\" ";
                                                }
                                                else
                                                {
                                                    colorTag = "argb=\"" + Conversions.ToString(oR) + ", " + Conversions.ToString(R) + ", " + Conversions.ToString(G) + ", " + Conversions.ToString(B) + "\" ";
                                                }
                                                break;
                                            case 2:  // RGBA
                                                if (withBlock.optAttrSimple.Checked)
                                                {
                                                    colorTag = "r=\"" + Conversions.ToString(R) + "\" g=\"" + Conversions.ToString(G) + "\" b=\"" + Conversions.ToString(B) + "\" a=\"" + Conversions.ToString(oR) + "\" ";
                                                }
                                                else
                                                {
                                                    colorTag = "rgba=\"" + Conversions.ToString(R) + ", " + Conversions.ToString(G) + ", " + Conversions.ToString(B) + ", " + Conversions.ToString(oR) + "\" ";
                                                }
                                                break;
                                        }
                                    }

                                    visible = "";
                                    if (withBlock.chkHidden.Checked == false)
                                    {
                                        if (((MainClass.PauseClass)pFile.pauses[i]).get_Right(rayer[f]) == 0)
                                            visible = "visible=\"false\" ";
                                        else
                                            visible = "visible=\"true\" ";
                                    }
                                    depth = "";
                                    depth = "depth=\"" + Conversions.ToString(((MainClass.PauseClass)pFile.pauses[i]).get_Depth(rayer[f])) + "\" ";

                                    outputXML += "\t\t\t\t<node res_id=\"" + Conversions.ToString(rayer[f]) + "\" " + visible + depth + postTag + colorTag + "/>\n";
                                }
                            }
                            // 非表示ノード情報を出力
                            objAsset = 0;

                            for (c = 0; c <= pFile.Ghost.Length - 1; c++)
                            {
                                if (withBlock.chkGhost.Checked == true & pFile.Ghost[c].isEnabled == true & pFile.Ghost[c].LifeTime > 0)
                                {
                                    for (d = 0; d <= pFile.Ghost[c].LifeTime - 1; d++)
                                    {
                                        outlineResult = false;
                                        colorTag = "";
                                        attr = "";
                                        if (i - d > 0 && ((MainClass.PauseClass)pFile.pauses[i - d]).get_Right(pFile.Ghost[c].nodeA) > 0)
                                        {
                                            X2 = Conversions.ToDouble(Operators.SubtractObject(Operators.AddObject(Conversions.ToShort(((MainClass.PauseClass)pFile.pauses[i - d]).get_X(pFile.Ghost[c].nodeA)), Operators.MultiplyObject(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "rigR", new object[] { }, null, null, null), 0.5d)), oX));
                                            Y2 = Conversions.ToDouble(Operators.SubtractObject(Operators.AddObject(Conversions.ToShort(((MainClass.PauseClass)pFile.pauses[i - d]).get_Y(pFile.Ghost[c].nodeA)), Operators.MultiplyObject(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "rigR", new object[] { }, null, null, null), 0.5d)), oY));
                                            X3 = Conversions.ToDouble(Operators.SubtractObject(Operators.AddObject(Conversions.ToShort(((MainClass.PauseClass)pFile.pauses[i - d]).get_X(pFile.Ghost[c].nodeB)), Operators.MultiplyObject(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "rigR", new object[] { }, null, null, null), 0.5d)), oX));
                                            Y3 = Conversions.ToDouble(Operators.SubtractObject(Operators.AddObject(Conversions.ToShort(((MainClass.PauseClass)pFile.pauses[i - d]).get_Y(pFile.Ghost[c].nodeB)), Operators.MultiplyObject(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "rigR", new object[] { }, null, null, null), 0.5d)), oY));
                                            X4 = Conversions.ToDouble(Operators.SubtractObject(Operators.AddObject(Conversions.ToShort(((MainClass.PauseClass)pFile.pauses[i - d - 1]).get_X(pFile.Ghost[c].nodeB)), Operators.MultiplyObject(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "rigR", new object[] { }, null, null, null), 0.5d)), oX));
                                            Y4 = Conversions.ToDouble(Operators.SubtractObject(Operators.AddObject(Conversions.ToShort(((MainClass.PauseClass)pFile.pauses[i - d - 1]).get_Y(pFile.Ghost[c].nodeB)), Operators.MultiplyObject(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "rigR", new object[] { }, null, null, null), 0.5d)), oY));
                                            X5 = Conversions.ToDouble(Operators.SubtractObject(Operators.AddObject(Conversions.ToShort(((MainClass.PauseClass)pFile.pauses[i - d - 1]).get_X(pFile.Ghost[c].nodeA)), Operators.MultiplyObject(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "rigR", new object[] { }, null, null, null), 0.5d)), oX));
                                            Y5 = Conversions.ToDouble(Operators.SubtractObject(Operators.AddObject(Conversions.ToShort(((MainClass.PauseClass)pFile.pauses[i - d - 1]).get_Y(pFile.Ghost[c].nodeA)), Operators.MultiplyObject(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "rigR", new object[] { }, null, null, null), 0.5d)), oY));

                                            switch (withBlock.cmbVertexSetting.SelectedIndex)
                                            {
                                                case 0: // ABCD
                                                    if (withBlock.optAttrSimple.Checked)
                                                    {
                                                        attr = "x1=\"" + Conversions.ToString(X2) + "\" y1=\"" + Conversions.ToString(Y2) + "\" x2=\"" + Conversions.ToString(X3) + "\" y2=\"" + Conversions.ToString(Y3) + "\" x3=\"" + Conversions.ToString(X4) + "\" y3=\"" + Conversions.ToString(Y4) + "\" x4=\"" + Conversions.ToString(X5) + "\" y4=\"" + Conversions.ToString(Y5) + "\" ";
                                                    }
                                                    else
                                                    {
                                                        attr = "pos1=\"" + Conversions.ToString(X2) + ", " + Conversions.ToString(Y2) + "\" pos2=\"" + Conversions.ToString(X3) + ", " + Conversions.ToString(Y3) + "\" pos3=\"" + Conversions.ToString(X4) + ", " + Conversions.ToString(Y4) + "\" pos4=\"" + Conversions.ToString(X5) + ", " + Conversions.ToString(Y5) + "\" ";
                                                    }
                                                    break;
                                                case 1: // ACBD
                                                    if (withBlock.optAttrSimple.Checked)
                                                    {
                                                        attr = "x1=\"" + Conversions.ToString(X2) + "\" y1=\"" + Conversions.ToString(Y2) + "\" x2=\"" + Conversions.ToString(X4) + "\" y2=\"" + Conversions.ToString(Y4) + "\" x3=\"" + Conversions.ToString(X3) + "\" y3=\"" + Conversions.ToString(Y3) + "\" x4=\"" + Conversions.ToString(X5) + "\" y4=\"" + Conversions.ToString(Y5) + "\" ";
                                                    }
                                                    else
                                                    {
                                                        attr = "pos1=\"" + Conversions.ToString(X2) + ", " + Conversions.ToString(Y2) + "\" pos2=\"" + Conversions.ToString(X4) + ", " + Conversions.ToString(Y4) + "\" pos3=\"" + Conversions.ToString(X3) + ", " + Conversions.ToString(Y3) + "\" pos4=\"" + Conversions.ToString(X5) + ", " + Conversions.ToString(Y5) + "\" ";
                                                    }
                                                    break;
                                                case 2:   // ABDC
                                                    if (withBlock.optAttrSimple.Checked)
                                                    {
                                                        attr = "x1=\"" + Conversions.ToString(X2) + "\" y1=\"" + Conversions.ToString(Y2) + "\" x2=\"" + Conversions.ToString(X3) + "\" y2=\"" + Conversions.ToString(Y3) + "\" x3=\"" + Conversions.ToString(X5) + "\" y3=\"" + Conversions.ToString(Y5) + "\" x4=\"" + Conversions.ToString(X4) + "\" y4=\"" + Conversions.ToString(Y4) + "\" ";
                                                    }
                                                    else
                                                    {
                                                        attr = "pos1=\"" + Conversions.ToString(X2) + ", " + Conversions.ToString(Y2) + "\" pos2=\"" + Conversions.ToString(X3) + ", " + Conversions.ToString(Y3) + "\" pos3=\"" + Conversions.ToString(X5) + ", " + Conversions.ToString(Y5) + "\" pos4=\"" + Conversions.ToString(X4) + ", " + Conversions.ToString(Y4) + "\" ";
                                                    }
                                                    break;
                                                case 3:  // ADBC
                                                    if (withBlock.optAttrSimple.Checked)
                                                    {
                                                        attr = "x1=\"" + Conversions.ToString(X2) + "\" y1=\"" + Conversions.ToString(Y2) + "\" x2=\"" + Conversions.ToString(X4) + "\" y2=\"" + Conversions.ToString(Y4) + "\" x3=\"" + Conversions.ToString(X5) + "\" y3=\"" + Conversions.ToString(Y5) + "\" x4=\"" + Conversions.ToString(X3) + "\" y4=\"" + Conversions.ToString(Y3) + "\" ";
                                                    }
                                                    else
                                                    {
                                                        attr = "pos1=\"" + Conversions.ToString(X2) + ", " + Conversions.ToString(Y2) + "\" pos2=\"" + Conversions.ToString(X4) + ", " + Conversions.ToString(Y4) + "\" pos3=\"" + Conversions.ToString(X5) + ", " + Conversions.ToString(Y5) + "\" pos4=\"" + Conversions.ToString(X3) + ", " + Conversions.ToString(Y3) + "\" ";
                                                    }
                                                    break;
                                            }
                                            switch (withBlock.cmbColorValue.SelectedIndex)
                                            {
                                                case 0:  // 0-255
                                                    A = Conversions.ToShort(pFile.Ghost[c].A / (double)pFile.Ghost[c].LifeTime * (pFile.Ghost[c].LifeTime - d));
                                                    R = pFile.Ghost[c].R;
                                                    G = pFile.Ghost[c].G;
                                                    B = pFile.Ghost[c].B;
                                                    break;
                                                case 1:  // 0-100
                                                    A = Conversions.ToShort(pFile.Ghost[c].A / (double)pFile.Ghost[c].LifeTime * (pFile.Ghost[c].LifeTime - d) * 0.39215686274509803d);
                                                    R = Conversions.ToShort(pFile.Ghost[c].R * 0.39215686274509803d);
                                                    G = Conversions.ToShort(pFile.Ghost[c].G * 0.39215686274509803d);
                                                    B = Conversions.ToShort(pFile.Ghost[c].B * 0.39215686274509803d);
                                                    break;
                                                case 2:   // 0-1
                                                    A = pFile.Ghost[c].A / (double)pFile.Ghost[c].LifeTime * (pFile.Ghost[c].LifeTime - d) / (double)255;
                                                    R = pFile.Ghost[c].R / (double)255;
                                                    G = pFile.Ghost[c].G / (double)255;
                                                    B = pFile.Ghost[c].B / (double)255;
                                                    break;
                                            }
                                            switch (withBlock.cmbColorFormat.SelectedIndex)
                                            {
                                                case 1:  //ARGB
                                                    if (withBlock.optAttrSimple.Checked)
                                                    {
                                                        colorTag = "a=\"" + Conversions.ToString(A) + "\" r=\"" + Conversions.ToString(R) + "\" g=\"" + Conversions.ToString(G) + "\" b=\"" + Conversions.ToString(B) + "\" ";
                                                    }
                                                    else
                                                    {
                                                        colorTag = "argb=\"" + Conversions.ToString(A) + ", " + Conversions.ToString(R) + ", " + Conversions.ToString(G) + ", " + Conversions.ToString(B) + "\" ";
                                                    }
                                                    break;
                                                case 2:  // RGBA
                                                    if (withBlock.optAttrSimple.Checked)
                                                    {
                                                        colorTag = "r=\"" + Conversions.ToString(R) + "\" g=\"" + Conversions.ToString(G) + "\" b=\"" + Conversions.ToString(B) + "\" a=\"" + Conversions.ToString(A) + "\" ";
                                                    }
                                                    else
                                                    {
                                                        colorTag = "rgba=\"" + Conversions.ToString(R) + ", " + Conversions.ToString(G) + ", " + Conversions.ToString(B) + ", " + Conversions.ToString(A) + "\" ";
                                                    }
                                                    break;
                                            }
                                            outlineResult = true;   // xmlにアウトラインをセットしない場合でも、ダミーでも書き込む
                                            outputXML += Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("\t\t\t\t<node res_id=\"", a.AssetCount), "\" visible=\""), "true"), "\" depth=\""), "-127"), "\" "), attr), colorTag), "/>")) + "\n";
                                        }
                                        if (outlineResult == false & (withBlock.chkHidden.Checked == false))
                                        {
                                            if (withBlock.optAttrSimple.Checked)
                                            {
                                                attr = "x1=\"" + Conversions.ToString(0) + "\" y1=\"" + Conversions.ToString(0) + "\" x2=\"" + Conversions.ToString(0) + "\" y2=\"" + Conversions.ToString(0) + "\" x3=\"" + Conversions.ToString(0) + "\" y3=\"" + Conversions.ToString(0) + "\" x4=\"" + Conversions.ToString(0) + "\" y4=\"" + Conversions.ToString(0) + "\" ";
                                            }
                                            else
                                            {
                                                attr = "pos1=\"" + Conversions.ToString(0) + ", " + Conversions.ToString(0) + "\" pos2=\"" + Conversions.ToString(0) + ", " + Conversions.ToString(0) + "\" pos3=\"" + Conversions.ToString(0) + ", " + Conversions.ToString(0) + "\" pos4=\"" + Conversions.ToString(0) + ", " + Conversions.ToString(0) + "\" ";
                                            }
                                            switch (withBlock.cmbColorFormat.SelectedIndex)
                                            {
                                                case 1:  //ARGB
                                                    if (withBlock.optAttrSimple.Checked)
                                                    {
                                                        colorTag = "a=\"" + Conversions.ToString(0) + "\" r=\"" + Conversions.ToString(0) + "\" g=\"" + Conversions.ToString(0) + "\" b=\"" + Conversions.ToString(0) + "\" ";
                                                    }
                                                    else
                                                    {
                                                        colorTag = "argb=\"" + Conversions.ToString(0) + ", " + Conversions.ToString(0) + ", " + Conversions.ToString(0) + ", " + Conversions.ToString(0) + "\" ";
                                                    }
                                                    break;
                                                default:  // RGBA
                                                    if (withBlock.optAttrSimple.Checked)
                                                    {
                                                        colorTag = "r=\"" + Conversions.ToString(0) + "\" g=\"" + Conversions.ToString(0) + "\" b=\"" + Conversions.ToString(0) + "\" a=\"" + Conversions.ToString(0) + "\" ";
                                                    }
                                                    else
                                                    {
                                                        colorTag = "rgba=\"" + Conversions.ToString(0) + ", " + Conversions.ToString(0) + ", " + Conversions.ToString(0) + ", " + Conversions.ToString(0) + "\" ";
                                                    }
                                                    break;
                                            }
                                            outputXML += Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("\t\t\t\t<node res_id=\"", a.AssetCount), "\" visible=\""), "false"), "\" depth=\""), "-127"), "\" "), attr), colorTag), "/>")) + "\n";
                                        }
                                        objAsset += 1;
                                    }
                                }
                            }

                            // ユーザデータ
                            userDataCount = 0;
                            if (withBlock.chkUserData1.Checked)
                            {
                                userDataCount += 1;
                            }
                            if (withBlock.chkUserData2.Checked)
                            {
                                userDataCount += 1;
                            }
                            if (withBlock.chkUserData3.Checked)
                            {
                                userDataCount += 1;
                            }
                            if (withBlock.chkUserData4.Checked)
                            {
                                userDataCount += 1;
                            }

                            if (userDataCount > 0)
                            {
                                outputXML += "\t\t\t\t<userdatas num=\"" + Conversions.ToString(userDataCount) + "\">\n";
                                if (withBlock.chkUserData1.Checked)
                                {
                                    outputXML = Conversions.ToString(Operators.ConcatenateObject(outputXML, Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("\t\t\t\t\t<userdata index=\"" + Conversions.ToString(1) + "\" data=\"", System.Security.SecurityElement.Escape(Conversions.ToString(pFile.userData[0][i]))), "\" />"), "\n")));
                                }
                                if (withBlock.chkUserData2.Checked)
                                {
                                    outputXML = Conversions.ToString(Operators.ConcatenateObject(outputXML, Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("\t\t\t\t\t<userdata index=\"" + Conversions.ToString(2) + "\" data=\"", System.Security.SecurityElement.Escape(Conversions.ToString(pFile.userData[1][i]))), "\" />"), "\n")));
                                }
                                if (withBlock.chkUserData3.Checked)
                                {
                                    outputXML = Conversions.ToString(Operators.ConcatenateObject(outputXML, Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("\t\t\t\t\t<userdata index=\"" + Conversions.ToString(3) + "\" data=\"", System.Security.SecurityElement.Escape(Conversions.ToString(pFile.userData[2][i]))), "\" />"), "\n")));
                                }
                                if (withBlock.chkUserData4.Checked)
                                {
                                    outputXML = Conversions.ToString(Operators.ConcatenateObject(outputXML, Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("\t\t\t\t\t<userdata index=\"" + Conversions.ToString(4) + "\" data=\"", System.Security.SecurityElement.Escape(Conversions.ToString(pFile.userData[3][i]))), "\" />"), "\n")));
                                }
                                outputXML += "\t\t\t\t</userdatas>\n";
                            }

                            outputXML += "\t\t\t</frame>\n";
                        }
                    }

                    outputXML += "\t\t</motion>\n";
                }

                outputXML += "\t</motions>\n";
                outputXML += "</doc>";

                withBlock.Dispose();
            }

            // ファイル書き込み
            xw = new StreamWriter(outputName);
            xw.Write(outputXML);
            xw.Close();
            }
            finally
            {
                this.Enabled = true;
            }
            if (isOpenFolder)
            {
                Process.Start(My.MyProject.Application.Info.DirectoryPath + "\\XML\\" + OutputFolderName);
            }

            lblStatus.Text = "エクスポートしました";
        }
    }
}
