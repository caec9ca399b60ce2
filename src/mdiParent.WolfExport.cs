using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Xprite
{
    public partial class mdiParent : Form
    {
        private void export_WolfRPG()
        {
            if (Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[] { }, null, null, null))))
            {
                return;
            }
            bool gridFlg;
            int idx;
            int frame;
            int serial;
            int k;
            int pass;
            int life;
            int[] rank;
            string assetName;

            {
                var withBlock = new dlgWOLFsetting();
                if (withBlock.ShowDialog() == DialogResult.OK)
                {
                    string nextMotionName = withBlock.txtNext.Text;
                    assetName = withBlock.txtAsset.Text;
                    string motionName = withBlock.txtMotion.Text;
                    bool isOpenFolder = withBlock.chkOpen.Checked;
                    gridFlg = withBlock.chkGrid.Checked;
                    withBlock.Dispose();

                    // フォームを閉じて処理を再開
                    int gridX;
                    int gridY;
                    int nodeCount;
                    PointF[] nodeTrans;
                    string s;
                    int tail = 0;
                    int ghostCount;
                    int outlineCount;
                    int temp;
                    string assetPath;
                    Bitmap tmpBMP;
                    bool ghostWritten;
                    double ofsX;
                    double ofsY;
                    double boneScaleX;
                    double boneScaleY;
                    MainClass.PauseClass pauseClass;

                    // モーションファイル名が重複する場合は確認
                    if (System.IO.File.Exists(Application.StartupPath + @"\Data\Xprite\" + assetName + @"\" + motionName + ".csv") == true)
                    {
                        if (Interaction.MsgBox("モーション名 " + motionName + " はすでに存在します。上書きしますか？", MsgBoxStyle.YesNo, "Xprite - WOLF RPGエディター向けエクスポート") != MsgBoxResult.Yes)
                        {
                            return;
                        }
                    }

                    Enabled = false;
                    try
                    {

                    // バー表示開始
                    lblStatus.Text = "エクスポート中 ";
                    Application.DoEvents();

                    //これから書き込むのテキストファイルを作るよ。[エンコードはShift-JIS]
                    s = "";

                    // アセット取得
                    int loop1 = 0;
                    int loop2 = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[] { }, null, null, null), null, "AssetCount", new object[] { }, null, null, null), 1));
                    for (idx = loop1; idx <= loop2; idx++)
                    {
                        object objectValue = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[] { }, null, null, null));
                        string name = "getAssetID";
                        object[] args = new object[] { idx };
                        object[] argsOut = args;
                        bool[] copyBack = new bool[] { true };
                        object objectValue2 = NewLateBinding.LateGet(objectValue, null, name, args, null, null, copyBack);
                        if (copyBack[0])
                        {
                            idx = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(argsOut[0]));
                        }
                        if (Operators.ConditionalCompareObjectGreaterEqual(objectValue2, 0, false))
                        {
                            tail = checked(tail + 1);
                        }
                    }

                    ghostCount = 0;
                    int loop3 = 0;
                    int loop4 = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "Ghost", new object[] { }, null, null, null), null, "Length", new object[] { }, null, null, null), 1));
                    for (idx = loop3; idx <= loop4; idx++)
                    {
                        object objectValue = RuntimeHelpers.GetObjectValue(MainClass.Ins);
                        string name = "Ghost";
                        object[] args = new object[] { idx };
                        object[] argsOut = args;
                        bool[] copyBack = new bool[] { true };
                        object objectValue2 = NewLateBinding.LateGet(objectValue, null, name, args, null, null, copyBack);
                        if (copyBack[0])
                        {
                            idx = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(argsOut[0]));
                        }
                        if (Conversions.ToBoolean(NewLateBinding.LateGet(objectValue2, null, "isEnabled", new object[] { }, null, null, null)))
                        {
                            int loop5 = 0;
                            int loop6 = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "Ghost", new object[] { idx }, null, null, null), null, "LifeTime", new object[] { }, null, null, null), 1));
                            for (k = loop5; k <= loop6; k++)
                            {
                                ghostCount = checked(ghostCount + 1);
                            }
                        }
                    }

                    // アウトラインゴーストの足す
                    outlineCount = 0;
                    int loop7 = 0;
                    if (Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isOutline", new object[] { }, null, null, null)))
                    {
                        int loop8 = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[] { }, null, null, null), null, "AssetCount", new object[] { }, null, null, null), 1));
                        for (idx = loop7; idx <= loop8; idx++)
                        {
                            object objectValue = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[] { }, null, null, null));
                            string name = "getAssetID";
                            object[] args = new object[] { idx };
                            object[] argsOut = args;
                            bool[] copyBack = new bool[] { true };
                            object objectValue2 = NewLateBinding.LateGet(objectValue, null, name, args, null, null, copyBack);
                            if (copyBack[0])
                            {
                                idx = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(argsOut[0]));
                            }
                            if (Operators.ConditionalCompareObjectGreaterEqual(objectValue2, 0, false))
                            {
                                outlineCount = checked(outlineCount + 1);
                            }
                        }
                    }
                    s = s + Conversions.ToString(checked(tail + ghostCount + outlineCount - 1)) + "\r\n";

                    // アセットファイル名確保
                    int loop9 = 0;
                    int loop10 = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[] { }, null, null, null), null, "AssetCount", new object[] { }, null, null, null), 1));
                    for (idx = loop9; idx <= loop10; idx++)
                    {
                        object objectValue = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[] { }, null, null, null));
                        string name = "getAssetID";
                        object[] args = new object[] { idx };
                        object[] argsOut = args;
                        bool[] copyBack = new bool[] { true };
                        object objectValue2 = NewLateBinding.LateGet(objectValue, null, name, args, null, null, copyBack);
                        if (copyBack[0])
                        {
                            idx = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(argsOut[0]));
                        }
                        if (Operators.ConditionalCompareObjectGreaterEqual(objectValue2, 0, false))
                        {
                            object objectValue3 = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[] { }, null, null, null));
                            string name2 = "getAssetPath";
                            args = new object[] { idx };
                            argsOut = args;
                            copyBack = new bool[] { true };
                            object objectValue4 = NewLateBinding.LateGet(objectValue3, null, name2, args, null, null, copyBack);
                            if (copyBack[0])
                            {
                                idx = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(argsOut[0]));
                            }
                            assetPath = Conversions.ToString(objectValue4);
                            assetPath = @"/Xprite/" + assetName + "/asset" + Strings.Mid(assetPath, Strings.InStrRev(assetPath, "/", -1, CompareMethod.Binary));
                            s = s + assetPath + "\r\n";
                            string text = s;
                            object value = NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[] { }, null, null, null);
                            string name3 = "getAssetID";
                            args = new object[] { idx };
                            argsOut = args;
                            copyBack = new bool[] { true };
                            object value2 = NewLateBinding.LateGet(value, null, name3, args, null, null, copyBack);
                            if (copyBack[0])
                            {
                                idx = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(argsOut[0]));
                            }
                            s = Conversions.ToString(Operators.ConcatenateObject(text, Operators.ConcatenateObject(value2, "\r\n")));
                        }
                    }

                    // アクティブゴーストのプロパティ確保
                    serial = 0;
                    int loop11 = 0;
                    int loop12 = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "Ghost", new object[] { }, null, null, null), null, "Length", new object[] { }, null, null, null), 1));
                    for (idx = loop11; idx <= loop12; idx++)
                    {
                        object objectValue = RuntimeHelpers.GetObjectValue(MainClass.Ins);
                        string name = "Ghost";
                        object[] args = new object[] { idx };
                        object[] argsOut = args;
                        bool[] copyBack = new bool[] { true };
                        object objectValue2 = NewLateBinding.LateGet(objectValue, null, name, args, null, null, copyBack);
                        if (copyBack[0])
                        {
                            idx = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(argsOut[0]));
                        }
                        if (Conversions.ToBoolean(NewLateBinding.LateGet(objectValue2, null, "isEnabled", new object[] { }, null, null, null)))
                        {
                            int loop13 = 0;
                            object objectValue5 = RuntimeHelpers.GetObjectValue(MainClass.Ins);
                            string name4 = "Ghost";
                            args = new object[] { idx };
                            argsOut = args;
                            copyBack = new bool[] { true };
                            object objectValue6 = NewLateBinding.LateGet(objectValue5, null, name4, args, null, null, copyBack);
                            if (copyBack[0])
                            {
                                idx = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(argsOut[0]));
                            }
                            int loop14 = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(objectValue6, null, "LifeTime", new object[] { }, null, null, null), 1));
                            for (k = loop13; k <= loop14; k++)
                            {
                                s = s + @"/Xprite/" + assetName + "/asset/reserved_ghost.png" + "\r\n";
                                s = s + Conversions.ToString(checked(tail + serial)) + "\r\n";
                                serial = checked(serial + 1);
                            }
                        }
                    }

                    // Xprite予約ゴーストについて（外郭ゴーストがある場合）
                    serial = 0;
                    if (Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isOutline", new object[] { }, null, null, null)))
                    {
                        int loop15 = 0;
                        int loop16 = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[] { }, null, null, null), null, "AssetCount", new object[] { }, null, null, null), 1));
                        for (idx = loop15; idx <= loop16; idx++)
                        {
                            object objectValue = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[] { }, null, null, null));
                            string name = "getAssetID";
                            object[] args = new object[] { idx };
                            object[] argsOut = args;
                            bool[] copyBack = new bool[] { true };
                            object objectValue2 = NewLateBinding.LateGet(objectValue, null, name, args, null, null, copyBack);
                            if (copyBack[0])
                            {
                                idx = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(argsOut[0]));
                            }
                            if (Operators.ConditionalCompareObjectGreaterEqual(objectValue2, 0, false))
                            {
                                object objectValue7 = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[] { }, null, null, null));
                                string name5 = "getAssetPath";
                                args = new object[] { idx };
                                argsOut = args;
                                copyBack = new bool[] { true };
                                object objectValue8 = NewLateBinding.LateGet(objectValue7, null, name5, args, null, null, copyBack);
                                if (copyBack[0])
                                {
                                    idx = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(argsOut[0]));
                                }
                                assetPath = Conversions.ToString(objectValue8);
                                assetPath = @"/Xprite/" + assetName + "/asset" + Strings.Mid(assetPath, Strings.InStrRev(assetPath, "/", -1, CompareMethod.Binary));
                                s = s + assetPath + "\r\n";
                                s = s + Conversions.ToString(checked(tail + ghostCount + serial)) + "\r\n";
                                serial = checked(serial + 1);
                            }
                        }
                    }

                    // テキスト化します
                    Directory.CreateDirectory(Application.StartupPath + @"\Data\Xprite\" + assetName + @"\asset");
                    StreamWriter sw = new StreamWriter(Application.StartupPath + @"\Data\Xprite\" + assetName + @"\asset\asset.csv", false, System.Text.Encoding.GetEncoding("shift-jis"));
                    sw.Write(s);
                    sw.Close();

                    // ゴーストの画像生成
                    int loop17 = 0;
                    int loop18 = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[] { }, null, null, null), null, "AssetCount", new object[] { }, null, null, null), 1));
                    for (idx = loop17; idx <= loop18; idx++)
                    {
                        object objectValue = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[] { }, null, null, null));
                        string name = "getAssetID";
                        object[] args = new object[] { idx };
                        object[] argsOut = args;
                        bool[] copyBack = new bool[] { true };
                        object objectValue2 = NewLateBinding.LateGet(objectValue, null, name, args, null, null, copyBack);
                        if (copyBack[0])
                        {
                            idx = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(argsOut[0]));
                        }
                        if (Operators.ConditionalCompareObjectGreaterEqual(objectValue2, 0, false))
                        {
                            object objectValue3 = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null));
                            string name2 = "textureBMP";
                            object[] args2 = new object[]
                            {
                                RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(
                                    NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[] { }, null, null, null), null, "getAssetID", new object[]
                                    {
                                        idx
                                    }, null, null, null))
                            };
                            object[] argsOut2 = args2;
                            bool[] copyBack2 = new bool[] { true };
                            object objectValue9 = NewLateBinding.LateGet(objectValue3, null, name2, args2, null, null, copyBack2);
                            if (copyBack2[0])
                            {
                                NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[] { }, null, null, null), null, "getAssetID", new object[]
                                {
                                    idx,
                                    RuntimeHelpers.GetObjectValue(argsOut2[0])
                                }, null, null, true, true);
                            }
                            tmpBMP = (Bitmap)objectValue9;
                            object objectValue10 = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[] { }, null, null, null));
                            string name6 = "getAssetPath";
                            args2 = new object[] { idx };
                            argsOut2 = args2;
                            copyBack2 = new bool[] { true };
                            object objectValue11 = NewLateBinding.LateGet(objectValue10, null, name6, args2, null, null, copyBack2);
                            if (copyBack2[0])
                            {
                                idx = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(argsOut2[0]));
                            }
                            assetPath = Conversions.ToString(objectValue11);
                            assetPath = Strings.Mid(assetPath, Strings.InStrRev(assetPath, "/", -1, CompareMethod.Binary));
                            if (File.Exists(Application.StartupPath + @"\Data\Xprite\" + assetName + @"\asset\" + assetPath))
                            {
                                File.Delete(Application.StartupPath + @"\Data\Xprite\" + assetName + @"\asset\" + assetPath);
                            }
                            tmpBMP.Save((Application.StartupPath + @"\Data\Xprite\" + assetName + @"\asset\" + assetPath).Replace('\\', Path.DirectorySeparatorChar));
                        }
                    }

                    // アクティブゴーストの画像生成
                    int loop19 = 0;
                    int loop20 = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "Ghost", new object[] { }, null, null, null), null, "Length", new object[] { }, null, null, null), 1));
                    for (idx = loop19; idx <= loop20; idx++)
                    {
                        object objectValue = RuntimeHelpers.GetObjectValue(MainClass.Ins);
                        string name = "Ghost";
                        object[] args = new object[] { idx };
                        object[] argsOut = args;
                        bool[] copyBack = new bool[] { true };
                        object objectValue2 = NewLateBinding.LateGet(objectValue, null, name, args, null, null, copyBack);
                        if (copyBack[0])
                        {
                            idx = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(argsOut[0]));
                        }
                        if (Conversions.ToBoolean(NewLateBinding.LateGet(objectValue2, null, "isEnabled", new object[] { }, null, null, null)))
                        {
                            object objectValue13 = NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null);
                            string name8 = "CreateBitmap";
                            args = new object[3];
                            args[0] = Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "texCount", new object[] { }, null, null, null), 1);
                            args[1] = 16;
                            args[2] = 16;
                            NewLateBinding.LateCall(objectValue13, null, name8, args, null, null, null, true);
                            object objectValue15 = NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null);
                            string name10 = "TextureFill";
                            args = new object[2];
                            args[0] = Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "texCount", new object[] { }, null, null, null), 1);
                            args[1] = Color.White;
                            NewLateBinding.LateCall(objectValue15, null, name10, args, null, null, null, true);

                            if (File.Exists(Application.StartupPath + @"\Data\Xprite\" + assetName + @"\asset\reserved_ghost.png"))
                            {
                                File.Delete(Application.StartupPath + @"\Data\Xprite\" + assetName + @"\asset\reserved_ghost.png");
                            }
                            ((Bitmap)NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "textureBMP", new object[]
                            {
                                Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "texCount", new object[] { }, null, null, null), 1)
                            }, null, null, null)).Save((Application.StartupPath + @"\Data\Xprite\" + assetName + @"\asset\reserved_ghost.png").Replace('\\', Path.DirectorySeparatorChar));
                            break;
                        }
                    }

                    s = "";
                    //---------------モーションファイルを作ります--------------------
                    nodeCount = Conversions.ToInteger(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[] { }, null, null, null), null, "AssetCount", new object[] { }, null, null, null));
                    rank = new int[checked(nodeCount + 1)];

                    gridX = Conversions.ToInteger(Operators.MultiplyObject(NewLateBinding.LateGet(MainClass.Ins, null, "canvasW", new object[] { }, null, null, null), 0.5));
                    gridY = 0;
                    if (gridFlg)
                    {
                        gridX = Conversions.ToInteger(NewLateBinding.LateGet(MainClass.Ins, null, "guidX", new object[] { }, null, null, null));
                        gridY = Conversions.ToInteger(NewLateBinding.LateGet(MainClass.Ins, null, "guidY", new object[] { }, null, null, null));
                    }

                    NewLateBinding.LateCall(MainClass.Ins, null, "linearInterpolate", new object[] { }, null, null, null, true);

                    s = Conversions.ToString(Operators.ConcatenateObject(s, Operators.ConcatenateObject(Operators.SubtractObject(NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[] { }, null, null, null), 1), "\r\n")));
                    int loop21 = 0;
                    int loop22 = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[] { }, null, null, null), 1));
                    for (frame = loop21; frame <= loop22; frame = checked(frame + 1))
                    {
                        object pauseTarget = RuntimeHelpers.GetObjectValue(MainClass.Ins);
                        string pauseName = "pauseData";
                        object[] pauseArgs = new object[] { frame };
                        object[] pauseArgsOut = pauseArgs;
                        bool[] pauseCopyBack = new bool[] { true };
                        object pauseValue = NewLateBinding.LateGet(pauseTarget, null, pauseName, pauseArgs, null, null, pauseCopyBack);
                        if (pauseCopyBack[0])
                        {
                            frame = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(pauseArgsOut[0]));
                        }
                        pauseClass = (MainClass.PauseClass)pauseValue;
                        int loop23 = 0;
                        int loop23End = nodeCount;
                        for (k = loop23; k <= loop23End; k = checked(k + 1))
                        {
                            rank[k] = k;
                        }
                        int loop24 = 0;
                        int loop24End = checked(nodeCount - 1);
                        for (pass = loop24; pass <= loop24End; pass = checked(pass + 1))
                        {
                            int loop25 = 0;
                            int loop25End = checked(nodeCount - 2);
                            for (k = loop25; k <= loop25End; k = checked(k + 1))
                            {
                                if (checked(pauseClass.get_Depth(rank[nodeCount - 1 - k]) > pauseClass.get_Depth(rank[nodeCount - 1 - (k + 1)])))
                                {
                                    temp = rank[checked(nodeCount - 1 - k)];
                                    checked
                                    {
                                        rank[nodeCount - 1 - k] = rank[nodeCount - 1 - (k + 1)];
                                    }
                                    rank[checked(nodeCount - 1 - (k + 1))] = temp;
                                }
                            }
                        }
                        if (Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isOutline", new object[] { }, null, null, null)))
                        {
                            serial = 0;
                            boneScaleX = 1.0;
                            boneScaleY = 1.0;
                            ofsX = Conversions.ToDouble(NewLateBinding.LateGet(MainClass.Ins, null, "outlineWidth", new object[] { }, null, null, null));
                            ofsY = Conversions.ToDouble(NewLateBinding.LateGet(MainClass.Ins, null, "outlineWidth", new object[] { }, null, null, null));
                            int loop26 = 0;
                            int loop26End = checked(nodeCount - 1);
                            for (k = loop26; k <= loop26End; k = checked(k + 1))
                            {
                                object value = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[] { }, null, null, null));
                                string name2 = "getAssetID";
                                object[] args2 = new object[]
                                {
                                    k
                                };
                                object[] argsOut2 = args2;
                                bool[] copyBack2 = new bool[] { true };
                                object value2 = NewLateBinding.LateGet(value, null, name2, args2, null, null, copyBack2);
                                if (copyBack2[0])
                                {
                                    k = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(argsOut2[0]));
                                }
                                if (Operators.ConditionalCompareObjectNotEqual(value2, -1, false) & Operators.ConditionalCompareObjectNotEqual(NewLateBinding.LateGet(
                                    NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[] { }, null, null, null), null, "getAssetID", new object[]
                                    {
                                        k
                                    }, null, null, null), 255, false))
                                {
                                    if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(
                                        NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "texWidth", new object[]
                                        {
                                            k
                                        }, null, null, null), 0, false))
                                    {
                                        boneScaleX = 1.0;
                                    }
                                    else
                                    {
                                        object value3 = Operators.AddObject(Operators.MultiplyObject(Operators.MultiplyObject(0.1, pauseClass.get_xScale(k)), NewLateBinding.LateGet(
                                            NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "texWidth", new object[]
                                        {
                                            k
                                        }, null, null, null)), ofsX * 2.0);
                                        object right = Operators.MultiplyObject(Operators.MultiplyObject(0.1, pauseClass.get_xScale(k)), NewLateBinding.LateGet(
                                            NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "texWidth", new object[]
                                        {
                                            k
                                        }, null, null, null));
                                        boneScaleX = Conversions.ToDouble(Operators.DivideObject(value3, right));
                                    }
                                    if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(
                                        NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "texHeight", new object[]
                                        {
                                            k
                                        }, null, null, null), 0, false))
                                    {
                                        boneScaleY = 1.0;
                                    }
                                    else
                                    {
                                        object value4 = Operators.AddObject(Operators.MultiplyObject(Operators.MultiplyObject(0.1, pauseClass.get_yScale(k)), NewLateBinding.LateGet(
                                            NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "texHeight", new object[]
                                        {
                                            k
                                        }, null, null, null)), ofsY * 2.0);
                                        object right2 = Operators.MultiplyObject(Operators.MultiplyObject(0.1, pauseClass.get_yScale(k)), NewLateBinding.LateGet(
                                            NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "texHeight", new object[]
                                        {
                                            k
                                        }, null, null, null));
                                        boneScaleY = Conversions.ToDouble(Operators.DivideObject(value4, right2));
                                    }
                                    object objectValue5 = RuntimeHelpers.GetObjectValue(MainClass.Ins);
                                    string name3 = "nodeBB";
                                    args2 = new object[]
                                    {
                                        k,
                                        frame,
                                        boneScaleX,
                                        boneScaleY
                                    };
                                    argsOut2 = args2;
                                    copyBack2 = new bool[]
                                    {
                                        true,
                                        true,
                                        true,
                                        true
                                    };
                                    object objectValue16 = NewLateBinding.LateGet(objectValue5, null, name3, args2, null, null, copyBack2);
                                    if (copyBack2[0])
                                    {
                                        k = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(argsOut2[0]));
                                    }
                                    if (copyBack2[1])
                                    {
                                        frame = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(argsOut2[1]));
                                    }
                                    if (copyBack2[2])
                                    {
                                        boneScaleX = (double)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(argsOut2[2]), typeof(double));
                                    }
                                    if (copyBack2[3])
                                    {
                                        boneScaleY = (double)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(argsOut2[3]), typeof(double));
                                    }
                                    nodeTrans = (PointF[])objectValue16;
                                    if (pauseClass.get_Right(k) == 0)
                                    {
                                        s = s + Conversions.ToString(-1) + "\r\n";
                                    } else
                                    {
                                        s = s + Conversions.ToString(checked(tail + ghostCount + serial)) + "\r\n";
                                        s = s + Conversions.ToString(checked(Convert.ToInt16(nodeTrans[0].X - gridX) - 1)) + "\r\n";
                                        s = s + Conversions.ToString(checked(Convert.ToInt16(nodeTrans[0].Y - gridY) - 1)) + "\r\n";
                                        s = s + Conversions.ToString(checked(Convert.ToInt16(nodeTrans[1].X - gridX) + 1)) + "\r\n";
                                        s = s + Conversions.ToString(checked(Convert.ToInt16(nodeTrans[1].Y - gridY) - 1)) + "\r\n";
                                        s = s + Conversions.ToString(checked(Convert.ToInt16(nodeTrans[2].X - gridX) + 1)) + "\r\n";
                                        s = s + Conversions.ToString(checked(Convert.ToInt16(nodeTrans[2].Y - gridY) + 1)) + "\r\n";
                                        s = s + Conversions.ToString(checked(Convert.ToInt16(nodeTrans[3].X - gridX) - 1)) + "\r\n";
                                        s = s + Conversions.ToString(checked(Convert.ToInt16(nodeTrans[3].Y - gridY) + 1)) + "\r\n";
                                        s = s + Conversions.ToString("255") + "\r\n";
                                        s = s + Conversions.ToString("0") + "\r\n";
                                        s = s + Conversions.ToString("0") + "\r\n";
                                        s = s + Conversions.ToString("0") + "\r\n";
                                    }
                                    serial = checked(serial + 1);
                                }
                            }
                        }
                        int loop27 = 0;
                        int loop27End = nodeCount;
                        for (k = loop27; k <= loop27End; k = checked(k + 1))
                        {
                            object value = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[] { }, null, null, null));
                            string name4 = "getAssetID";
                            object[] args2 = new object[]
                            {
                                rank[k]
                            };
                            object[] argsOut2 = args2;
                            bool[] copyBack2 = new bool[] { true };
                            object value5 = NewLateBinding.LateGet(value, null, name4, args2, null, null, copyBack2);
                            if (copyBack2[0])
                            {
                                rank[k] = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(argsOut2[0]));
                            }
                            if (Conversions.ToBoolean(Operators.AndObject(Operators.ConditionalCompareObjectNotEqual(value5, -1, false), Operators.ConditionalCompareObjectNotEqual(NewLateBinding.LateGet(
                                NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[] { }, null, null, null), null, "getAssetID", new object[]
                                {
                                    rank[k]
                                }, null, null, null), 255, false))))
                            {
                                object objectValue17 = RuntimeHelpers.GetObjectValue(MainClass.Ins);
                                string name5 = "nodeBB";
                                args2 = new object[]
                                {
                                    rank[k],
                                    frame,
                                    1,
                                    1
                                };
                                argsOut2 = args2;
                                copyBack2 = new bool[]
                                {
                                    true,
                                    true,
                                    false,
                                    false
                                };
                                object objectValue18 = NewLateBinding.LateGet(objectValue17, null, name5, args2, null, null, copyBack2);
                                if (copyBack2[0])
                                {
                                    rank[k] = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(argsOut2[0]));
                                }
                                if (copyBack2[1])
                                {
                                    frame = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(argsOut2[1]));
                                }
                                nodeTrans = (PointF[])objectValue18;
                                if (pauseClass.get_Right(rank[k]) == 0)
                                {
                                    s = s + Conversions.ToString(-1) + "\r\n";
                                } else
                                {
                                    object value6 = s;
                                    object value7 = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(
                                        NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[] { }, null, null, null), null, "getAssetID", new object[]
                                        {
                                            rank[k]
                                        }, null, null, null));
                                    s = Conversions.ToString(Operators.ConcatenateObject(value6, Operators.ConcatenateObject(value7, "\r\n")));
                                    s = s + Conversions.ToString((int)Convert.ToInt16(nodeTrans[0].X - gridX)) + "\r\n";
                                    s = s + Conversions.ToString((int)Convert.ToInt16(nodeTrans[0].Y - gridY)) + "\r\n";
                                    s = s + Conversions.ToString((int)Convert.ToInt16(nodeTrans[1].X - gridX)) + "\r\n";
                                    s = s + Conversions.ToString((int)Convert.ToInt16(nodeTrans[1].Y - gridY)) + "\r\n";
                                    s = s + Conversions.ToString((int)Convert.ToInt16(nodeTrans[2].X - gridX)) + "\r\n";
                                    s = s + Conversions.ToString((int)Convert.ToInt16(nodeTrans[2].Y - gridY)) + "\r\n";
                                    s = s + Conversions.ToString((int)Convert.ToInt16(nodeTrans[3].X - gridX)) + "\r\n";
                                    s = s + Conversions.ToString((int)Convert.ToInt16(nodeTrans[3].Y - gridY)) + "\r\n";
                                    s = s + Conversions.ToString("255") + "\r\n";
                                    s = s + Conversions.ToString((int)Convert.ToInt16(Convert.ToDouble(pauseClass.get_Red(rank[k])) / 255.0 * 100.0)) + "\r\n";
                                    s = s + Conversions.ToString((int)Convert.ToInt16(Convert.ToDouble(pauseClass.get_Green(rank[k])) / 255.0 * 100.0)) + "\r\n";
                                    s = s + Conversions.ToString((int)Convert.ToInt16(Convert.ToDouble(pauseClass.get_Blue(rank[k])) / 255.0 * 100.0)) + "\r\n";
                                }
                            }
                        }
                        serial = 0;
                        int loop28 = 0;
                        int loop29 = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "Ghost", new object[] { }, null, null, null), null, "Length", new object[] { }, null, null, null), 1));
                        for (k = loop28; k <= loop29; k = checked(k + 1))
                        {
                            object ghostTarget = RuntimeHelpers.GetObjectValue(MainClass.Ins);
                            string ghostName = "Ghost";
                            object[] ghostArgs = new object[] { k };
                            object[] ghostArgsOut = ghostArgs;
                            bool[] ghostCopyBack = new bool[] { true };
                            object ghostValue = NewLateBinding.LateGet(ghostTarget, null, ghostName, ghostArgs, null, null, ghostCopyBack);
                            if (ghostCopyBack[0])
                            {
                                k = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(ghostArgsOut[0]));
                            }
                            if (Conversions.ToBoolean(Operators.AndObject(NewLateBinding.LateGet(ghostValue, null, "isEnabled", new object[] { }, null, null, null), Operators.CompareObjectGreater(NewLateBinding.LateGet(
                                NewLateBinding.LateGet(MainClass.Ins, null, "Ghost", new object[] { k }, null, null, null), null, "LifeTime", new object[] { }, null, null, null), 0, false))))
                            {
                                int loop30 = 0;
                                object lifeGhost = NewLateBinding.LateGet(MainClass.Ins, null, "Ghost", new object[] { k }, null, null, null);
                                int loop31 = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(lifeGhost, null, "LifeTime", new object[] { }, null, null, null), 1));
                                for (life = loop30; life <= loop31; life = checked(life + 1))
                                {
                                    ghostWritten = false;
                                    if (checked(frame - life) > 0)
                                    {
                                        MainClass.PauseClass pauseClass3 = (MainClass.PauseClass)NewLateBinding.LateGet(MainClass.Ins, null, "pauseData", new object[] { checked(frame - life) }, null, null, null);
                                        object ghost3 = NewLateBinding.LateGet(MainClass.Ins, null, "Ghost", new object[] { k }, null, null, null);

                                        if (pauseClass3.get_Right(Conversions.ToInteger(NewLateBinding.LateGet(ghost3, null, "nodeA", new object[] { }, null, null, null))) > 0)
                                        {
                                            s = s + Conversions.ToString(checked(tail + serial)) + "\r\n";

                                            MainClass.PauseClass pauseClass4 = (MainClass.PauseClass)NewLateBinding.LateGet(MainClass.Ins, null, "pauseData", new object[] { checked(frame - life) }, null, null, null);
                                            object ghost4 = NewLateBinding.LateGet(MainClass.Ins, null, "Ghost", new object[] { k }, null, null, null);
                                            s = Conversions.ToString(Operators.ConcatenateObject(s, Operators.ConcatenateObject(Operators.AddObject(checked(Convert.ToInt16(pauseClass4.get_X(Conversions.ToInteger(NewLateBinding.LateGet(ghost4, null, "nodeA", new object[] { }, null, null, null)))) - gridX), Operators.MultiplyObject(NewLateBinding.LateGet(
                                                NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "rigR", new object[] { }, null, null, null), 0.5)), "\r\n")));

                                            MainClass.PauseClass pauseClass5 = (MainClass.PauseClass)NewLateBinding.LateGet(MainClass.Ins, null, "pauseData", new object[] { checked(frame - life) }, null, null, null);
                                            object ghost5 = NewLateBinding.LateGet(MainClass.Ins, null, "Ghost", new object[] { k }, null, null, null);
                                            s = Conversions.ToString(Operators.ConcatenateObject(s, Operators.ConcatenateObject(Operators.AddObject(checked(Convert.ToInt16(pauseClass5.get_Y(Conversions.ToInteger(NewLateBinding.LateGet(ghost5, null, "nodeA", new object[] { }, null, null, null)))) - gridY), Operators.MultiplyObject(NewLateBinding.LateGet(
                                                NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "rigR", new object[] { }, null, null, null), 0.5)), "\r\n")));

                                            MainClass.PauseClass pauseClass6 = (MainClass.PauseClass)NewLateBinding.LateGet(MainClass.Ins, null, "pauseData", new object[] { checked(frame - life) }, null, null, null);
                                            object ghost6 = NewLateBinding.LateGet(MainClass.Ins, null, "Ghost", new object[] { k }, null, null, null);
                                            s = Conversions.ToString(Operators.ConcatenateObject(s, Operators.ConcatenateObject(Operators.AddObject(checked(Convert.ToInt16(pauseClass6.get_X(Conversions.ToInteger(NewLateBinding.LateGet(ghost6, null, "nodeB", new object[] { }, null, null, null)))) - gridX), Operators.MultiplyObject(NewLateBinding.LateGet(
                                                NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "rigR", new object[] { }, null, null, null), 0.5)), "\r\n")));

                                            MainClass.PauseClass pauseClass7 = (MainClass.PauseClass)NewLateBinding.LateGet(MainClass.Ins, null, "pauseData", new object[] { checked(frame - life) }, null, null, null);
                                            object ghost7 = NewLateBinding.LateGet(MainClass.Ins, null, "Ghost", new object[] { k }, null, null, null);
                                            s = Conversions.ToString(Operators.ConcatenateObject(s, Operators.ConcatenateObject(Operators.AddObject(checked(Convert.ToInt16(pauseClass7.get_Y(Conversions.ToInteger(NewLateBinding.LateGet(ghost7, null, "nodeB", new object[] { }, null, null, null)))) - gridY), Operators.MultiplyObject(NewLateBinding.LateGet(
                                                NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "rigR", new object[] { }, null, null, null), 0.5)), "\r\n")));

                                            MainClass.PauseClass pauseClass8 = (MainClass.PauseClass)NewLateBinding.LateGet(MainClass.Ins, null, "pauseData", new object[] { checked(frame - life - 1) }, null, null, null);
                                            object ghost8 = NewLateBinding.LateGet(MainClass.Ins, null, "Ghost", new object[] { k }, null, null, null);
                                            s = Conversions.ToString(Operators.ConcatenateObject(s, Operators.ConcatenateObject(Operators.AddObject(checked(Convert.ToInt16(pauseClass8.get_X(Conversions.ToInteger(NewLateBinding.LateGet(ghost8, null, "nodeB", new object[] { }, null, null, null)))) - gridX), Operators.MultiplyObject(NewLateBinding.LateGet(
                                                NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "rigR", new object[] { }, null, null, null), 0.5)), "\r\n")));

                                            MainClass.PauseClass pauseClass9 = (MainClass.PauseClass)NewLateBinding.LateGet(MainClass.Ins, null, "pauseData", new object[] { checked(frame - life - 1) }, null, null, null);
                                            object ghost9 = NewLateBinding.LateGet(MainClass.Ins, null, "Ghost", new object[] { k }, null, null, null);
                                            s = Conversions.ToString(Operators.ConcatenateObject(s, Operators.ConcatenateObject(Operators.AddObject(checked(Convert.ToInt16(pauseClass9.get_Y(Conversions.ToInteger(NewLateBinding.LateGet(ghost9, null, "nodeB", new object[] { }, null, null, null)))) - gridY), Operators.MultiplyObject(NewLateBinding.LateGet(
                                                NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "rigR", new object[] { }, null, null, null), 0.5)), "\r\n")));

                                            MainClass.PauseClass pauseClass10 = (MainClass.PauseClass)NewLateBinding.LateGet(MainClass.Ins, null, "pauseData", new object[] { checked(frame - life - 1) }, null, null, null);
                                            object ghost10 = NewLateBinding.LateGet(MainClass.Ins, null, "Ghost", new object[] { k }, null, null, null);
                                            s = Conversions.ToString(Operators.ConcatenateObject(s, Operators.ConcatenateObject(Operators.AddObject(checked(Convert.ToInt16(pauseClass10.get_X(Conversions.ToInteger(NewLateBinding.LateGet(ghost10, null, "nodeA", new object[] { }, null, null, null)))) - gridX), Operators.MultiplyObject(NewLateBinding.LateGet(
                                                NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "rigR", new object[] { }, null, null, null), 0.5)), "\r\n")));

                                            MainClass.PauseClass pauseClass11 = (MainClass.PauseClass)NewLateBinding.LateGet(MainClass.Ins, null, "pauseData", new object[] { checked(frame - life - 1) }, null, null, null);
                                            object ghost11 = NewLateBinding.LateGet(MainClass.Ins, null, "Ghost", new object[] { k }, null, null, null);
                                            s = Conversions.ToString(Operators.ConcatenateObject(s, Operators.ConcatenateObject(Operators.AddObject(checked(Convert.ToInt16(pauseClass11.get_Y(Conversions.ToInteger(NewLateBinding.LateGet(ghost11, null, "nodeA", new object[] { }, null, null, null)))) - gridY), Operators.MultiplyObject(NewLateBinding.LateGet(
                                                NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[] { }, null, null, null), null, "rigR", new object[] { }, null, null, null), 0.5)), "\r\n")));

                                            object value24 = NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "Ghost", new object[] { k }, null, null, null), null, "A", new object[] { }, null, null, null);
                                            object value25 = Operators.DivideObject(value24, NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "Ghost", new object[] { k }, null, null, null), null, "LifeTime", new object[] { }, null, null, null));
                                            object objectValue33 = NewLateBinding.LateGet(MainClass.Ins, null, "Ghost", new object[] { k }, null, null, null);
                                            s = s + Conversions.ToString((int)Convert.ToInt16(Operators.MultiplyObject(value25, Operators.SubtractObject(NewLateBinding.LateGet(objectValue33, null, "LifeTime", new object[] { }, null, null, null), life)))) + "\r\n";

                                            s = Conversions.ToString(Operators.ConcatenateObject(s, Operators.ConcatenateObject(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "Ghost", new object[] { k }, null, null, null), null, "R", new object[] { }, null, null, null), "\r\n")));
                                            s = Conversions.ToString(Operators.ConcatenateObject(s, Operators.ConcatenateObject(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "Ghost", new object[] { k }, null, null, null), null, "G", new object[] { }, null, null, null), "\r\n")));
                                            s = Conversions.ToString(Operators.ConcatenateObject(s, Operators.ConcatenateObject(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "Ghost", new object[] { k }, null, null, null), null, "B", new object[] { }, null, null, null), "\r\n")));
                                            ghostWritten = true;
                                        }
                                    }

                                    if (!ghostWritten)
                                    {
                                        s = s + "-1\r\n";
                                    }
                                    serial = checked(serial + 1);
                                }
                            }
                        }
                        if (Operators.ConditionalCompareObjectEqual(frame, Operators.SubtractObject(NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[] { }, null, null, null), 1), false))
                        {
                            if (Operators.CompareString(nextMotionName, "", false) != 0)
                            {
                                s = s + "next,/Xprite/" + assetName + "/" + nextMotionName + ".csv";
                            } else
                            {
                                string text = s;
                                object objectValue5 = RuntimeHelpers.GetObjectValue(MainClass.Ins);
                                string name3 = "UserDat";
                                object[] args2 = new object[]
                                {
                                    0,
                                    frame
                                };
                                object[] argsOut2 = args2;
                                bool[] copyBack2 = new bool[]
                                {
                                    false,
                                    true
                                };
                                object objectValue16 = NewLateBinding.LateGet(objectValue5, null, name3, args2, null, null, copyBack2);
                                if (copyBack2[1])
                                {
                                    frame = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(argsOut2[1]));
                                }
                                s = Conversions.ToString(Operators.ConcatenateObject(text, Operators.ConcatenateObject(objectValue16, "\r\n")));
                            }
                        } else {
                            string text = s;
                            object objectValue5 = RuntimeHelpers.GetObjectValue(MainClass.Ins);
                            string name3 = "UserDat";
                            object[] args2 = new object[]
                            {
                                0,
                                frame
                            };
                            object[] argsOut2 = args2;
                            bool[] copyBack2 = new bool[]
                            {
                                false,
                                true
                            };
                            object objectValue16 = NewLateBinding.LateGet(objectValue5, null, name3, args2, null, null, copyBack2);
                            if (copyBack2[1])
                            {
                                frame = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(argsOut2[1]));
                            }
                            s = Conversions.ToString(Operators.ConcatenateObject(text, Operators.ConcatenateObject(objectValue16, "\r\n")));
                        }

                        lblStatus.Text = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("エクスポート中 ", Operators.MultiplyObject(Operators.DivideObject(frame, Operators.SubtractObject(NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[] { }, null, null, null), 1)), 100)), "%"));
                        Application.DoEvents();
                    }

                    // 末尾
                    if (File.Exists(Application.StartupPath + @"\Data\Xprite\" + assetName + @"\" + motionName + ".csv"))
                    {
                        File.Delete(Application.StartupPath + @"\Data\Xprite\" + assetName + @"\" + motionName + ".csv");
                    }
                    StreamWriter sw2 = new StreamWriter(Application.StartupPath + @"\Data\Xprite\" + assetName + @"\" + motionName + ".csv", false, System.Text.Encoding.GetEncoding("shift-jis"));
                    sw2.Write(s);
                    sw2.Close();
                    }
                    finally
                    {
                        // フォームを閉じて処理終了
                        Enabled = true;
                    }
                    lblStatus.Text = "エクスポートしました " + assetName + "/" + motionName + ".csv";

                    // エクスプローラー起動
                    if (isOpenFolder)
                    {
                        Process.Start(Application.StartupPath + @"\Data\Xprite");
                    }
                }
                else
                {
                    withBlock.Dispose();
                    return;
                }
            }
        }
    }
}
