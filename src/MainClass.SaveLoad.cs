using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Drawing;
namespace Xprite
{
    public partial class MainClass : IDisposable
    {
        public int frameIndex
        {
            get { return nowFrame; }
            set
            {
                if (value < 0) return;
                if (value >= (pauses.Count - 1)) return;

                //userData保存
                userData[0][nowFrame] = ((frmFrame)frmFrame.Ins).txtUserData1.Text;
                userData[1][nowFrame] = ((frmFrame)frmFrame.Ins).txtUserData2.Text;
                userData[2][nowFrame] = ((frmFrame)frmFrame.Ins).txtUserData3.Text;
                userData[3][nowFrame] = ((frmFrame)frmFrame.Ins).txtUserData4.Text;

                nowFrame = value;

                //userData復帰・表示
                ((frmFrame)frmFrame.Ins).txtUserData1.Text = Conversions.ToString(userData[0][nowFrame]);
                ((frmFrame)frmFrame.Ins).txtUserData2.Text = Conversions.ToString(userData[1][nowFrame]);
                ((frmFrame)frmFrame.Ins).txtUserData3.Text = Conversions.ToString(userData[2][nowFrame]);
                ((frmFrame)frmFrame.Ins).txtUserData4.Text = Conversions.ToString(userData[3][nowFrame]);

                ((frmFrame)frmFrame.Ins).lblFrame.TextAlign = ContentAlignment.MiddleRight;
                ((frmFrame)frmFrame.Ins).lblFrame.Text = Conversions.ToString(nowFrame + 1) + " /";

                letData();
                blt(nowFrame);

                if (isAnyKey(nowFrame) == true)
                {
                    ((frmFrame)frmFrame.Ins).btnCopy.Enabled = true;
                    ((frmFrame)frmFrame.Ins).btnPaste.Enabled = true;
                    ((frmFrame)frmFrame.Ins).btnDeleteKey.Enabled = true;
                    ((frmFrame)frmFrame.Ins).btnGetInterpolate.Enabled = false;
                    ((frmFrame)frmFrame.Ins).Text = "フレーム操作　キーフレーム";

                }
                else
                {
                    ((frmFrame)frmFrame.Ins).btnCopy.Enabled = false;
                    ((frmFrame)frmFrame.Ins).btnPaste.Enabled = true;
                    ((frmFrame)frmFrame.Ins).btnDeleteKey.Enabled = false;
                    ((frmFrame)frmFrame.Ins).btnGetInterpolate.Enabled = true;
                    ((frmFrame)frmFrame.Ins).Text = "フレーム操作";
                }

                ((frmFrame)frmFrame.Ins).refreshTimeline();
            }
        }

        public void save(string path)
        {
            userData[0][nowFrame] = ((frmFrame)frmFrame.Ins).txtUserData1.Text;
            userData[1][nowFrame] = ((frmFrame)frmFrame.Ins).txtUserData2.Text;
            userData[2][nowFrame] = ((frmFrame)frmFrame.Ins).txtUserData3.Text;
            userData[3][nowFrame] = ((frmFrame)frmFrame.Ins).txtUserData4.Text;

            if (System.IO.File.Exists(path)) FileSystem.Kill(path);
            int i;
            int j;
            System.IO.StreamWriter sw = new System.IO.StreamWriter(path);

            sw.WriteLine(100);
            sw.WriteLine(canvasW);
            sw.WriteLine(canvasH);
            sw.WriteLine(guidX);
            sw.WriteLine(guidY);
            sw.WriteLine(isBakedFK);
            sw.WriteLine(isOutline);
            sw.WriteLine(outlineWidth);
            for (i = 0; i <= GHOST_COUNT - 1; i++)
            {
                sw.WriteLine(Ghost[i].isEnabled);
                sw.WriteLine(Ghost[i].LifeTime);
                sw.WriteLine(Ghost[i].nodeA);
                sw.WriteLine(Ghost[i].nodeB);
                sw.WriteLine(Ghost[i].A);
                sw.WriteLine(Ghost[i].R);
                sw.WriteLine(Ghost[i].G);
                sw.WriteLine(Ghost[i].B);
                sw.WriteLine(Ghost[i].gType);
            }

            //frmAsset画像自動取得
            ((frmAsset)frmAsset.Ins).a.save(sw);

            sw.WriteLine(totalSec);

            for (i = 0; i <= totalFrame - 1; i++)
            {
                for (j = 0; j <= UserDataCount - 1; j++)
                {
                    sw.WriteLine(userData[j][i]);
                }
            }
            for (i = 0; i <= totalFrame - 1; i++)
            {
                if (isAnyKey(i) == true)
                {
                    sw.WriteLine(i);
                    for (j = 0; j <= Conversions.ToInteger(((frmAsset)frmAsset.Ins).a.AssetCount - 1); j++)
                    {
                        sw.WriteLine(((PauseClass)pauses[i]).get_X(j));
                        sw.WriteLine(((PauseClass)pauses[i]).get_Y(j));
                        sw.WriteLine(((PauseClass)pauses[i]).get_xScale(j));
                        sw.WriteLine(((PauseClass)pauses[i]).get_yScale(j));
                        sw.WriteLine(((PauseClass)pauses[i]).get_Angle(j));
                        sw.WriteLine(((PauseClass)pauses[i]).get_Depth(j));
                        sw.WriteLine(((PauseClass)pauses[i]).get_Left(j));
                        sw.WriteLine(((PauseClass)pauses[i]).get_Top(j));
                        sw.WriteLine(((PauseClass)pauses[i]).get_Right(j));
                        sw.WriteLine(((PauseClass)pauses[i]).get_Bottom(j));
                        sw.WriteLine(255);    // ' Alpha
                        sw.WriteLine(((PauseClass)pauses[i]).get_Red(j));
                        sw.WriteLine(((PauseClass)pauses[i]).get_Green(j));
                        sw.WriteLine(((PauseClass)pauses[i]).get_Blue(j));
                        sw.WriteLine(((PauseClass)pauses[i]).rX[j]);
                        sw.WriteLine(((PauseClass)pauses[i]).rY[j]);
                        sw.WriteLine(((PauseClass)pauses[i]).rAngle[j]);
                        sw.WriteLine(((PauseClass)pauses[i]).tlGroup[j]);
                    }
                }
            }

            sw.Close();

            undo.isChanged = false;
        }

        public bool load(string path)
        {
            if (System.IO.File.Exists(path) == false) return false;

            int i;
            int j;

            System.IO.StreamReader sr = new System.IO.StreamReader(path);
            try
            {

            int formatVersion = Conversions.ToInteger(sr.ReadLine());

            switch (formatVersion)
            {
                case 94:
                    sr.Close();
                    return load_94(path);
                case 95:
                    sr.Close();
                    return load_95(path);
                case 96:
                    sr.Close();
                    return load_96(path);
                case 97:
                    sr.Close();
                    return load_97(path);
                case 98:
                    sr.Close();
                    return load_98(path);
                case 99:
                    sr.Close();
                    return load_99(path);
                default:
                    canvasW = Conversions.ToInteger(sr.ReadLine());
                    canvasH = Conversions.ToInteger(sr.ReadLine());

                    guidX = Conversions.ToInteger(sr.ReadLine());
                    guidY = Conversions.ToInteger(sr.ReadLine());

                    changeSize(ref canvasW, ref canvasH);
                    isBakedFK = Conversions.ToBoolean(sr.ReadLine());
                    if (isBakedFK == true)
                    {
                        ((frmAsset)frmAsset.Ins).LockEdit();
                    }
                    isOutline = Conversions.ToBoolean(sr.ReadLine());
                    p.輪郭線ToolStripMenuItem.Checked = isOutline;
                    outlineWidth = Conversions.ToDouble(sr.ReadLine());
                    for (i = 0; i <= GHOST_COUNT - 1; i++)
                    {
                        Ghost[i].isEnabled = Conversions.ToBoolean(sr.ReadLine());
                        Ghost[i].LifeTime = Conversions.ToInteger(sr.ReadLine());
                        Ghost[i].nodeA = Conversions.ToInteger(sr.ReadLine());
                        Ghost[i].nodeB = Conversions.ToInteger(sr.ReadLine());
                        Ghost[i].A = Conversions.ToByte(sr.ReadLine());
                        Ghost[i].R = Conversions.ToByte(sr.ReadLine());
                        Ghost[i].G = Conversions.ToByte(sr.ReadLine());
                        Ghost[i].B = Conversions.ToByte(sr.ReadLine());
                        Ghost[i].gType = Conversions.ToInteger(sr.ReadLine());
                    }
                    for (i = 0; i <= GHOST_COUNT - 1; i++)
                    {
                        if (Ghost[i].isEnabled == true)
                        {
                            p.軌跡ToolStripMenuItem.Checked = true;
                            break;
                        }
                    }

                    //frmAsset画像自動取得
                    if (Operators.ConditionalCompareObjectEqual(((frmAsset)frmAsset.Ins).a.load(sr, (frmAsset)frmAsset.Ins), false, false))
                    {
                        sr.Close();
                        return false;
                    }

                    //配列クリア
                    reset();

                    totalSec = Conversions.ToSingle(sr.ReadLine());
                    ((frmFrame)frmFrame.Ins).txtTotalFrame.Text = totalSec.ToString();

                    userData[0] = new ArrayList();
                    userData[1] = new ArrayList();
                    userData[2] = new ArrayList();
                    userData[3] = new ArrayList();

                    float loopTo;
                    {
                        loopTo = totalSec - 1.0f;
                        for (i = 0; i <= loopTo; i++)
                        {
                            for (j = 0; j <= UserDataCount - 1; j++)
                            {
                                userData[j].Add(sr.ReadLine());
                            }
                        }
                    }
                    //フレーム情報復元
                    ((frmFrame)frmFrame.Ins).txtUserData1.Text = Conversions.ToString(userData[0][0]);
                    ((frmFrame)frmFrame.Ins).txtUserData2.Text = Conversions.ToString(userData[1][0]);
                    ((frmFrame)frmFrame.Ins).txtUserData3.Text = Conversions.ToString(userData[2][0]);
                    ((frmFrame)frmFrame.Ins).txtUserData4.Text = Conversions.ToString(userData[3][0]);

                    //栞データ復元
                    while (sr.Peek() > -1)
                    {
                        i = Conversions.ToInteger(sr.ReadLine());
                        for (j = 0; j <= Conversions.ToInteger(((frmAsset)frmAsset.Ins).a.AssetCount - 1); j++)
                        {
                            ((PauseClass)pauses[i]).set_X(j, Conversions.ToDouble(sr.ReadLine()));
                            ((PauseClass)pauses[i]).set_Y(j, Conversions.ToDouble(sr.ReadLine()));
                            ((PauseClass)pauses[i]).set_xScale(j, Conversions.ToDouble(sr.ReadLine()));
                            ((PauseClass)pauses[i]).set_yScale(j, Conversions.ToDouble(sr.ReadLine()));
                            ((PauseClass)pauses[i]).set_Angle(j, Conversions.ToInteger(sr.ReadLine()));
                            ((PauseClass)pauses[i]).set_Depth(j, Conversions.ToInteger(sr.ReadLine()));
                            ((PauseClass)pauses[i]).set_Left(j, Conversions.ToInteger(sr.ReadLine()));
                            ((PauseClass)pauses[i]).set_Top(j, Conversions.ToInteger(sr.ReadLine()));
                            ((PauseClass)pauses[i]).set_Right(j, Conversions.ToInteger(sr.ReadLine()));
                            ((PauseClass)pauses[i]).set_Bottom(j, Conversions.ToInteger(sr.ReadLine()));
                            int alphaEnable = Conversions.ToInteger(sr.ReadLine());
                            ((PauseClass)pauses[i]).set_Red(j, Conversions.ToInteger(sr.ReadLine()));
                            ((PauseClass)pauses[i]).set_Green(j, Conversions.ToInteger(sr.ReadLine()));
                            ((PauseClass)pauses[i]).set_Blue(j, Conversions.ToInteger(sr.ReadLine()));
                            ((PauseClass)pauses[i]).rX[j] = Conversions.ToInteger(sr.ReadLine());
                            ((PauseClass)pauses[i]).rY[j] = Conversions.ToInteger(sr.ReadLine());
                            ((PauseClass)pauses[i]).rAngle[j] = Conversions.ToInteger(sr.ReadLine());
                            ((PauseClass)pauses[i]).tlGroup[j] = Conversions.ToInteger(sr.ReadLine());
                            ((PauseClass)pauses[i])[((PauseClass)pauses[i]).tlGroup[j]] = true;
                        }
                    }
                    sr.Close();
                    ((frmAsset)frmAsset.Ins).refreshAssetList();
                    if (((frmAsset)frmAsset.Ins).lstAsset.Items.Count != 0)
                    {
                        ((frmAsset)frmAsset.Ins).lstAsset.SelectedIndex = 0;
                    }
                    frameIndex = 0;
                    _ins.blt(_ins.nowFrame);
                    return true;
            }
            }
            finally
            {
                sr.Close();
            }
        }
    }

}
