using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Drawing;
namespace Xprite
{
    public class tmpFileClass
    {
        private const double PI = 3.1415926535897931;

        public int canvasW;
        public int canvasH;
        public int guidX;
        public int guidY;
        public bool isBakedFK;
        public bool isOutline;
        public double outlineWidth;
        public MainClass.GhostClass[] Ghost;
        public float totalSec;
        public int totalFrame;
        public ArrayList pauses;
        public ArrayList[] userData;
        private int nodeCount;

        public tmpFileClass()
        {
            Ghost = new MainClass.GhostClass[MainClass.GHOST_COUNT];
            for (int i = 0; i <= MainClass.GHOST_COUNT - 1; i++)
            {
                Ghost[i] = new MainClass.GhostClass();
            }
            pauses = new ArrayList();
            userData = new ArrayList[4];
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

            canvasW = Conversions.ToInteger(sr.ReadLine());
            canvasH = Conversions.ToInteger(sr.ReadLine());

            guidX = Conversions.ToInteger(sr.ReadLine());
            guidY = Conversions.ToInteger(sr.ReadLine());

            isBakedFK = Conversions.ToBoolean(sr.ReadLine());
            isOutline = Conversions.ToBoolean(sr.ReadLine());
            outlineWidth = Conversions.ToDouble(sr.ReadLine());
            for (i = 0; i <= MainClass.GHOST_COUNT - 1; i++)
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

            //アセット情報は読み飛ばし、ノード数のみ保持
            nodeCount = Conversions.ToInteger(sr.ReadLine());
            for (i = 0; i <= nodeCount * 4 - 1; i++)
            {
                sr.ReadLine();
            }

            totalSec = Conversions.ToSingle(sr.ReadLine());
            totalFrame = (int)Math.Round(totalSec);

            //配列クリア
            pauses = new ArrayList();
            for (i = 0; i <= totalFrame; i++)
            {
                pauses.Add(new MainClass.PauseClass(MainClass.unitCount));
            }
            ((MainClass.PauseClass)pauses[0])[0] = true;

            for (j = 0; j <= 3; j++)
            {
                userData[j] = new ArrayList();
            }
            for (i = 0; i <= totalFrame - 1; i++)
            {
                for (j = 0; j <= 3; j++)
                {
                    userData[j].Add(sr.ReadLine());
                }
            }
            for (j = 0; j <= 3; j++)
            {
                userData[j].Add("");
            }

            //栞データ復元
            while (sr.Peek() > -1)
            {
                i = Conversions.ToInteger(sr.ReadLine());
                for (j = 0; j <= nodeCount - 1; j++)
                {
                    ((MainClass.PauseClass)pauses[i]).set_X(j, Conversions.ToDouble(sr.ReadLine()));
                    ((MainClass.PauseClass)pauses[i]).set_Y(j, Conversions.ToDouble(sr.ReadLine()));
                    ((MainClass.PauseClass)pauses[i]).set_xScale(j, Conversions.ToDouble(sr.ReadLine()));
                    ((MainClass.PauseClass)pauses[i]).set_yScale(j, Conversions.ToDouble(sr.ReadLine()));
                    ((MainClass.PauseClass)pauses[i]).set_Angle(j, Conversions.ToInteger(sr.ReadLine()));
                    ((MainClass.PauseClass)pauses[i]).set_Depth(j, Conversions.ToInteger(sr.ReadLine()));
                    ((MainClass.PauseClass)pauses[i]).set_Left(j, Conversions.ToInteger(sr.ReadLine()));
                    ((MainClass.PauseClass)pauses[i]).set_Top(j, Conversions.ToInteger(sr.ReadLine()));
                    ((MainClass.PauseClass)pauses[i]).set_Right(j, Conversions.ToInteger(sr.ReadLine()));
                    ((MainClass.PauseClass)pauses[i]).set_Bottom(j, Conversions.ToInteger(sr.ReadLine()));
                    int alphaEnable = Conversions.ToInteger(sr.ReadLine());
                    ((MainClass.PauseClass)pauses[i]).set_Red(j, Conversions.ToInteger(sr.ReadLine()));
                    ((MainClass.PauseClass)pauses[i]).set_Green(j, Conversions.ToInteger(sr.ReadLine()));
                    ((MainClass.PauseClass)pauses[i]).set_Blue(j, Conversions.ToInteger(sr.ReadLine()));
                    ((MainClass.PauseClass)pauses[i]).rX[j] = Conversions.ToInteger(sr.ReadLine());
                    ((MainClass.PauseClass)pauses[i]).rY[j] = Conversions.ToInteger(sr.ReadLine());
                    ((MainClass.PauseClass)pauses[i]).rAngle[j] = Conversions.ToInteger(sr.ReadLine());
                    ((MainClass.PauseClass)pauses[i]).tlGroup[j] = Conversions.ToInteger(sr.ReadLine());
                    ((MainClass.PauseClass)pauses[i])[((MainClass.PauseClass)pauses[i]).tlGroup[j]] = true;
                }
            }
            sr.Close();
            return true;
            }
            finally
            {
                sr.Close();
            }
        }

        public PointF[] nodeBB(int uIndex, int fIndex, double rx, double ry)
        {
            checked
            {
                PointF[] result = new PointF[5];
                try
                {
                    int option = 0;
                    int assetId = ((frmAsset)frmAsset.Ins).a.getAssetID(uIndex);
                    MainClass.PauseClass pause = (MainClass.PauseClass)pauses[fIndex];
                    int x = (int)Math.Round(pause.get_X(uIndex));
                    int y = (int)Math.Round(pause.get_Y(uIndex));
                    int unitLeft = pause.get_Left(uIndex);
                    int unitTop = pause.get_Top(uIndex);
                    int width = pause.get_Right(uIndex) - pause.get_Left(uIndex);
                    int height = pause.get_Bottom(uIndex) - pause.get_Top(uIndex);
                    float xScale = (float)(pause.get_xScale(uIndex) * 0.1 * rx);
                    float yScale = (float)(pause.get_yScale(uIndex) * 0.1 * ry);
                    float angle = pause.get_Angle(uIndex);
                    int intensity = (int)Math.Round((double)pause.get_Intensity(uIndex));
                    PointF[] corners = ((MainClass)MainClass.Ins).g.getBB(ref option, ref assetId, ref x, ref y, ref unitLeft, ref unitTop, ref width, ref height, ref xScale, ref yScale, ref angle, ref intensity);
                    pause.set_Intensity(uIndex, intensity);
                    pause.set_Angle(uIndex, (int)Math.Round((double)angle));
                    pause.set_Top(uIndex, unitTop);
                    pause.set_Left(uIndex, unitLeft);
                    pause.set_Y(uIndex, y);
                    pause.set_X(uIndex, x);
                    if (corners != null)
                    {
                        Array.Copy(corners, result, corners.Length);
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    result = new PointF[5];
                    ProjectData.ClearProjectError();
                }
                return result;
            }
        }

        public void linearInterpolate()
        {
            int i = 0;
            checked
            {
                do
                {
                    linearInterpolate_simple(i);
                    i++;
                }
                while (i <= MainClass.tlCount - 1);
            }
        }

        private void linearInterpolate_simple(int gIndex)
        {
            bool isRelative = ((MainClass)MainClass.Ins).isRelative;
            checked
            {
                int startKey = 0;
                int endKey = 0;
                int lastKey = totalFrame - 1;
                int reverseIndex;
                if (totalFrame == 0) return;
                if (!((MainClass.PauseClass)pauses[totalFrame - 1])[gIndex])
                {
                    for (int offset = 0; offset <= totalFrame - 1; offset++)
                    {
                        if (((MainClass.PauseClass)pauses[totalFrame - 1 - offset])[gIndex])
                        {
                            lastKey = totalFrame - 1 - offset;
                            break;
                        }
                    }
                }
                while (true)
                {
                    for (int frame = startKey + 1; frame <= lastKey; frame++)
                    {
                        if (((MainClass.PauseClass)pauses[frame])[gIndex])
                        {
                            endKey = frame;
                            break;
                        }
                        if (frame == totalFrame)
                        {
                            endKey = frame;
                        }
                    }
                    int span = endKey - startKey;
                    if (span != 0)
                    {
                        int step = 0;
                        for (int frame = startKey; frame <= endKey - 1; frame++)
                        {
                            MainClass.PauseClass current = (MainClass.PauseClass)pauses[frame];
                            MainClass.PauseClass from = (MainClass.PauseClass)pauses[startKey];
                            MainClass.PauseClass to = (MainClass.PauseClass)pauses[endKey];
                            if (isRelative)
                            {
                                for (int asset = 0; asset <= nodeCount - 1; asset++)
                                {
                                    reverseIndex = nodeCount - 1 - asset;
                                    current.set_X(reverseIndex, from.get_X(reverseIndex) + (double)(to.rX[reverseIndex] - from.rX[reverseIndex]) / (double)span * step);
                                    current.set_Y(reverseIndex, from.get_Y(reverseIndex) + (double)(to.rY[reverseIndex] - from.rY[reverseIndex]) / (double)span * step);
                                    childTranslate(frame, reverseIndex, (int)Math.Round((double)(to.rX[reverseIndex] - from.rX[reverseIndex]) / (double)span * step), (int)Math.Round((double)(to.rY[reverseIndex] - from.rY[reverseIndex]) / (double)span * step), reverseIndex);
                                }
                            }
                            for (int asset = 0; asset <= nodeCount - 1; asset++)
                            {
                                if (current.tlGroup[asset] == gIndex || isRelative)
                                {
                                    int fromAngle;
                                    int toAngle;
                                    if (isRelative)
                                    {
                                        reverseIndex = nodeCount - 1 - asset;
                                        if (current.tlGroup[reverseIndex] == gIndex)
                                        {
                                        fromAngle = from.rAngle[reverseIndex];
                                        toAngle = to.rAngle[reverseIndex];
                                        if (toAngle - fromAngle > 180)
                                        {
                                            fromAngle += 360;
                                        }
                                        else if (fromAngle - toAngle > 180)
                                        {
                                            toAngle += 360;
                                        }
                                        current.set_Angle(reverseIndex, (int)Math.Round(from.get_Angle(reverseIndex) + (double)(toAngle - fromAngle) / (double)span * step));
                                        childRotate(frame, reverseIndex, (double)(toAngle - fromAngle) / (double)span * step, reverseIndex);
                                        }
                                        if (current.tlGroup[asset] != gIndex) continue;
                                    }
                                    else
                                    {
                                        current.set_X(asset, from.get_X(asset) + (to.get_X(asset) - from.get_X(asset)) / span * step);
                                        current.set_Y(asset, from.get_Y(asset) + (to.get_Y(asset) - from.get_Y(asset)) / span * step);
                                        fromAngle = from.get_Angle(asset);
                                        toAngle = to.get_Angle(asset);
                                        if (toAngle - fromAngle > 180)
                                        {
                                            fromAngle += 360;
                                        }
                                        else if (fromAngle - toAngle > 180)
                                        {
                                            toAngle += 360;
                                        }
                                        current.set_Angle(asset, (int)Math.Round(from.get_Angle(asset) + (double)(toAngle - fromAngle) / (double)span * step));
                                    }
                                    current.set_xScale(asset, from.get_xScale(asset) + (to.get_xScale(asset) - from.get_xScale(asset)) / span * step);
                                    current.set_yScale(asset, from.get_yScale(asset) + (to.get_yScale(asset) - from.get_yScale(asset)) / span * step);
                                    current.set_Depth(asset, (int)Math.Round(from.get_Depth(asset) + (double)(to.get_Depth(asset) - from.get_Depth(asset)) / (double)span * step));
                                    if (frame > startKey + (endKey - startKey) / 2.0)
                                    {
                                        current.set_Right(asset, to.get_Right(asset));
                                        current.set_Bottom(asset, to.get_Bottom(asset));
                                    }
                                    else
                                    {
                                        current.set_Right(asset, from.get_Right(asset));
                                        current.set_Bottom(asset, from.get_Bottom(asset));
                                    }
                                    current.set_Red(asset, Math.Min(255, Math.Max(0, (int)Math.Round(from.get_Red(asset) + (double)(to.get_Red(asset) - from.get_Red(asset)) / (double)span * step))));
                                    current.set_Green(asset, Math.Min(255, Math.Max(0, (int)Math.Round(from.get_Green(asset) + (double)(to.get_Green(asset) - from.get_Green(asset)) / (double)span * step))));
                                    current.set_Blue(asset, Math.Min(255, Math.Max(0, (int)Math.Round(from.get_Blue(asset) + (double)(to.get_Blue(asset) - from.get_Blue(asset)) / (double)span * step))));
                                }
                            }
                            step++;
                        }
                        startKey = endKey;
                        if (startKey + 1 != lastKey)
                        {
                            continue;
                        }
                    }
                    break;
                }
            }
        }

        private void childTranslate(int frame, int index, int dX, int dY, int root)
        {
            AssetClass a = ((frmAsset)frmAsset.Ins).a;
            if (!((MainClass)MainClass.Ins).isFK || root == nodeCount - 1) return;
            int parentDepth = a.getAssetDepth(index);
            checked
            {
                for (int child = root + 1; child <= nodeCount - 1; child++)
                {
                    if (a.getAssetDepth(child) <= parentDepth) break;
                    MainClass.PauseClass pause = (MainClass.PauseClass)pauses[frame];
                    pause.set_X(child, pause.get_X(child) + dX);
                    pause.set_Y(child, pause.get_Y(child) + dY);
                    childTranslate(frame, child, dX, dY, root);
                }
            }
        }

        private void childRotate(int frame, int index, double dAngle, int root)
        {
            MainClass m = (MainClass)MainClass.Ins;
            AssetClass a = ((frmAsset)frmAsset.Ins).a;
            if (!m.isFK || root == nodeCount - 1) return;
            int parentDepth = a.getAssetDepth(index);
            checked
            {
                for (int child = root + 1; child <= nodeCount - 1; child++)
                {
                    if (a.getAssetDepth(child) <= parentDepth) break;
                    MainClass.PauseClass pause = (MainClass.PauseClass)pauses[frame];
                    int parentId = a.getAssetID(index);
                    int childId = a.getAssetID(child);
                    double parentHalf = Math.Max(Conversions.ToDouble(m.g.get_texHeight(parentId)), Conversions.ToDouble(m.g.get_texWidth(parentId))) * (pause.get_xScale(index) + pause.get_yScale(index)) / 40;
                    double childHalf = Math.Max(Conversions.ToDouble(m.g.get_texHeight(childId)), Conversions.ToDouble(m.g.get_texWidth(childId))) * (pause.get_xScale(child) + pause.get_yScale(child)) / 40;
                    double parentX = pause.get_X(index) + parentHalf;
                    double parentY = pause.get_Y(index) + parentHalf;
                    double childX = pause.get_X(child) + childHalf;
                    double childY = pause.get_Y(child) + childHalf;
                    double distance = Math.Sqrt((parentX - childX) * (parentX - childX) + (parentY - childY) * (parentY - childY));
                    double moveAngle = Math.Atan2(parentY - childY, parentX - childX) * 180.0 / PI + dAngle;
                    pause.set_X(child, pause.get_X(index) + Math.Cos((moveAngle + 180.0) * PI / 180.0) * distance + parentHalf - childHalf);
                    pause.set_Y(child, pause.get_Y(index) + Math.Sin((moveAngle + 180.0) * PI / 180.0) * distance + parentHalf - childHalf);
                    pause.set_Angle(child, (int)Math.Round((pause.get_Angle(child) + dAngle) % 360.0));
                    if (pause.get_Angle(child) < 0)
                    {
                        pause.set_Angle(child, pause.get_Angle(child) + 360);
                    }
                    childRotate(frame, child, dAngle, root);
                }
            }
        }
    }
}
