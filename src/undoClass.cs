using System;
using Microsoft.VisualBasic.CompilerServices;

namespace Xprite
{
    public class undoClass
    {
        public class commandClass
        {
            public int cmdID;
            public int cmdARG_i1;
            public int cmdARG_i2;
            public int cmdARG_i3;
            public int cmdARG_i4;
            public float cmdARG_f1;
            public float cmdARG_f2;
            public int cmdARGs;
            public bool cmdIsParent;
            public MainClass.PauseClass pause;

            public commandClass() 
            {
                pause = new MainClass.PauseClass(MainClass.unitCount);
            }
        }

        private mdiParent p;
        public System.Collections.ArrayList History;
        private System.Collections.ArrayList pastPause;
        private int nowIndex;
        private bool changed;
        private MainClass.PauseClass latestPause;
        private int latestFrame;
        private const int CMD_ADD_ASSET = 0;
        private const int CMD_DELETE_ASSET = 1;
        private const int CMD_SWAP_ASSET = 2;
        private const int CMD_CHILD_ASSET = 13;
        private const int CMD_PARENT_ASSET = 14;
        private const int CMD_NAME_ASSET = 8;
        private const int CMD_TRANS_NODE = 3;
        private const int CMD_ROTATE_NODE = 4;
        private const int CMD_SCALE_NODE = 5;
        private const int CMD_TRIM_NODE = 6;
        private const int CMD_COLOR_NODE = 7;
        private const int CMD_DEPTH_NODE = 8;
        private const int CMD_CHANGE_GROUP = 20;
        private const int CMD_EXPAND_FRAME = 9;
        private const int CMD_DELETE_FRAME = 10;
        private const int CMD_MOVE_FRAME = 18;
        private const int CMD_ADD_FRAME = 19;
        private const int CMD_PASTE_KEY = 11;
        private const int CMD_DELETE_KEY = 12;
        private const int CMD_MOVE_KEY = 15;
        private const int OMNI_SCALE = 16;
        private const int OMNI_TRIMMING = 17;
        public bool isChanged
        {
            get { return changed; }
            set { changed = value; }
        }

        public undoClass(ref mdiParent parent)
        {
            nowIndex = 0;
            latestPause = new MainClass.PauseClass(MainClass.unitCount);
            p = parent;
            History = new System.Collections.ArrayList();
            pastPause = new System.Collections.ArrayList();
            nowIndex = 0;
        }

        public void Redo()
        {
            if (nowIndex == History.Count)
            {
                if (History.Count != 0)
                {
                    getLatest();
                }
                return;
            }
            switch (((commandClass)History[nowIndex]).cmdID)
            {
                case CMD_TRANS_NODE:
                    undoTransNode(nowIndex, true);
                    break;
                case CMD_ROTATE_NODE:
                    undoRotateNode(nowIndex, true);
                    break;
                case CMD_SCALE_NODE:
                    undoScaleNode(nowIndex, true);
                    break;
                case CMD_DEPTH_NODE:
                    undoDepthNode(nowIndex, true);
                    break;
                case CMD_COLOR_NODE:
                    p.lblStatus.Text = "この操作はやり直しできません　カラー設定";
                    return;
                case CMD_CHILD_ASSET:
                    p.lblStatus.Text = "この操作はやり直しできません　ノードの子化";
                    return;
                case CMD_PARENT_ASSET:
                    p.lblStatus.Text = "この操作はやり直しできません　ノードの親化";
                    return;
                case CMD_SWAP_ASSET:
                    p.lblStatus.Text = "この操作はやり直しできません　ノードの入れ替え";
                    return;
                case OMNI_SCALE:
                    p.lblStatus.Text = "この操作はやり直しできません　ノードの一括拡大縮小";
                    return;
                case CMD_TRIM_NODE:
                    p.lblStatus.Text = "この操作はやり直しできません　トリミング";
                    return;
                case CMD_DELETE_FRAME:
                    p.lblStatus.Text = "この操作はやり直しできません　キーフレームの削除";
                    return;
                case CMD_ADD_FRAME:
                    p.lblStatus.Text = "この操作はやり直しできません　キーフレームの追加";
                    return;
                case CMD_EXPAND_FRAME:
                    p.lblStatus.Text = "この操作はやり直しできません　総フレーム数の変更";
                    return;
                case OMNI_TRIMMING:
                    p.lblStatus.Text = "この操作はやり直しできません　トリミング";
                    return;
                case CMD_MOVE_KEY:
                    p.lblStatus.Text = "この操作はやり直しできません　キーフレームの移動";
                    return;
                case CMD_PASTE_KEY:
                    p.lblStatus.Text = "この操作はやり直しできません　ペースト";
                    return;
                case CMD_CHANGE_GROUP:
                    p.lblStatus.Text = "この操作はやり直しできません　ノードグループの変更";
                    return;
            }
            changed = true;
            nowIndex++;
        }

        public void Undo()
        {
            if (nowIndex == 0)
            {
                return;
            }
            nowIndex--;
            switch (((commandClass)History[nowIndex]).cmdID)
            {
                case CMD_TRANS_NODE:
                    undoTransNode(nowIndex, false);
                    break;
                case CMD_ROTATE_NODE:
                    undoRotateNode(nowIndex, false);
                    break;
                case CMD_SCALE_NODE:
                    undoScaleNode(nowIndex, false);
                    break;
                case CMD_DEPTH_NODE:
                    undoDepthNode(nowIndex, false);
                    break;
                case CMD_COLOR_NODE:
                    undoColorNode(nowIndex);
                    break;
                case CMD_CHILD_ASSET:
                    undoChildAsset(nowIndex);
                    break;
                case CMD_PARENT_ASSET:
                    undoParentAsset(nowIndex);
                    break;
                case CMD_SWAP_ASSET:
                    undoSwapAsset(nowIndex);
                    break;
                case OMNI_SCALE:
                    undoOmniScale(nowIndex);
                    break;
                case CMD_TRIM_NODE:
                    undoTrimNode(nowIndex);
                    break;
                case CMD_DELETE_FRAME:
                    undoDeleteKey(nowIndex);
                    break;
                case CMD_ADD_FRAME:
                    undoAddKey(nowIndex);
                    break;
                case CMD_EXPAND_FRAME:
                    undoExpandFrame(nowIndex);
                    break;
                case OMNI_TRIMMING:
                    undoTrimming(nowIndex);
                    break;
                case CMD_MOVE_KEY:
                    undoMoveKey(nowIndex);
                    break;
                case CMD_PASTE_KEY:
                    undoPasteKey(nowIndex);
                    break;
                case CMD_CHANGE_GROUP:
                    undoChangeGroup(nowIndex);
                    break;
            }
            changed = true;
        }

        public void doTransNode(int prevX, int prevY, int ID, int Frame)
        {
            if (nowIndex <= History.Count)
            {
                History.RemoveRange(nowIndex, History.Count - nowIndex);
            }
            History.Add(new commandClass());
            setLatest(Frame);
            ((commandClass)History[nowIndex]).cmdID = CMD_TRANS_NODE;
            ((commandClass)History[nowIndex]).cmdARG_i1 = prevX;
            ((commandClass)History[nowIndex]).cmdARG_i2 = prevY;
            ((commandClass)History[nowIndex]).cmdARG_i3 = Frame;
            ((commandClass)History[nowIndex]).cmdARG_i4 = ID;
            ((commandClass)History[nowIndex]).cmdIsParent = Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isFK", new object[0], null, null, null));
            nowIndex++;
            changed = true;
        }

        private void undoTransNode(int Index, bool isRedo = false)
        {
            MainClass.PauseClass pauseData = (MainClass.PauseClass)NewLateBinding.LateGet(MainClass.Ins, null, "pauseData", new object[] { ((commandClass)History[Index]).cmdARG_i3 }, null, null, null);
            if (pauseData == null)
            {
                p.lblStatus.Text = "元に戻せませんでした　Frame:" + 
                    Conversions.ToString(((commandClass)History[Index]).cmdARG_i3) +
                    " Node:" + Conversions.ToString(((commandClass)History[Index]).cmdARG_i4) +
                    " x:" + Conversions.ToString(((commandClass)History[Index]).cmdARG_i1) +
                    " y:" + Conversions.ToString(((commandClass)History[Index]).cmdARG_i2);
                return;
            }
            if (((commandClass)History[nowIndex]).cmdIsParent)
            {
                object[] args = new object[] { ((commandClass)History[Index]).cmdARG_i3, ((commandClass)History[Index]).cmdARG_i4, ((commandClass)History[Index]).cmdARG_i1 - pauseData.get_X(((commandClass)History[Index]).cmdARG_i4), ((commandClass)History[Index]).cmdARG_i2 - pauseData.get_Y(((commandClass)History[Index]).cmdARG_i4), ((commandClass)History[Index]).cmdARG_i4 };
                bool[] copyBack = new bool[] { true, true, false, false, true };
                NewLateBinding.LateCall(MainClass.Ins, null, "childTranslate", args, null, null, copyBack, true);
                if (copyBack[0])
                {
                    ((commandClass)History[Index]).cmdARG_i3 = (int)Conversions.ChangeType(args[0], typeof(int));
                }
                if (copyBack[1])
                {
                    ((commandClass)History[Index]).cmdARG_i4 = (int)Conversions.ChangeType(args[1], typeof(int));
                }
                if (copyBack[4])
                {
                    ((commandClass)History[Index]).cmdARG_i4 = (int)Conversions.ChangeType(args[4], typeof(int));
                }
            }
            pauseData.rX[((commandClass)History[Index]).cmdARG_i4] = (int)Math.Round((double)(pauseData.rX[((commandClass)History[Index]).cmdARG_i4] - (pauseData.get_X(((commandClass)History[Index]).cmdARG_i4) - ((commandClass)History[Index]).cmdARG_i1)));
            pauseData.rY[((commandClass)History[Index]).cmdARG_i4] = (int)Math.Round((double)(pauseData.rY[((commandClass)History[Index]).cmdARG_i4] - (pauseData.get_Y(((commandClass)History[Index]).cmdARG_i4) - ((commandClass)History[Index]).cmdARG_i2)));
            int nowX = (int)Math.Round(pauseData.get_X(((commandClass)History[Index]).cmdARG_i4));
            int nowY = (int)Math.Round(pauseData.get_Y(((commandClass)History[Index]).cmdARG_i4));
            pauseData.set_X(((commandClass)History[Index]).cmdARG_i4, ((commandClass)History[Index]).cmdARG_i1);
            pauseData.set_Y(((commandClass)History[Index]).cmdARG_i4, ((commandClass)History[Index]).cmdARG_i2);
            // 元に戻した値を残し、やり直しで戻せるようにする
            ((commandClass)History[Index]).cmdARG_i1 = nowX;
            ((commandClass)History[Index]).cmdARG_i2 = nowY;
            NewLateBinding.LateSetComplex(MainClass.Ins, null, "pauseData", new object[] { ((commandClass)History[Index]).cmdARG_i3, pauseData }, null, null, false, true);
            p.lblStatus.Text = "元に戻しました　平行移動";
        }

        public void doRotateNode(int prevAngle, int ID, int Frame)
        {
            if (nowIndex <= History.Count)
            {
                History.RemoveRange(nowIndex, History.Count - nowIndex);
            }
            History.Add(new commandClass());
            setLatest(Frame);
            ((commandClass)History[nowIndex]).cmdID = CMD_ROTATE_NODE;
            ((commandClass)History[nowIndex]).cmdARG_i1 = prevAngle;
            ((commandClass)History[nowIndex]).cmdARG_i3 = Frame;
            ((commandClass)History[nowIndex]).cmdARG_i4 = ID;
            ((commandClass)History[nowIndex]).cmdIsParent = Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isFK", new object[0], null, null, null));
            nowIndex++;
            changed = true;
        }

        private void undoRotateNode(int Index, bool isRedo = false)
        {
            MainClass.PauseClass pauseData = (MainClass.PauseClass)NewLateBinding.LateGet(MainClass.Ins, null, "pauseData", new object[] { ((commandClass)History[Index]).cmdARG_i3 }, null, null, null);
            if (pauseData == null)
            {
                p.lblStatus.Text = "元に戻せませんでした　Frame:" + 
                    Conversions.ToString(((commandClass)History[Index]).cmdARG_i3) +
                    " Node:" + Conversions.ToString(((commandClass)History[Index]).cmdARG_i4) +
                    " angle:" + Conversions.ToString(((commandClass)History[Index]).cmdARG_i1);
                return;
            }
            if (((commandClass)History[nowIndex]).cmdIsParent)
            {
                object[] args = new object[] { ((commandClass)History[Index]).cmdARG_i3, ((commandClass)History[Index]).cmdARG_i4, ((commandClass)History[Index]).cmdARG_i1 - pauseData.get_Angle(((commandClass)History[Index]).cmdARG_i4), ((commandClass)History[Index]).cmdARG_i4 };
                bool[] copyBack = new bool[] { true, true, false, true };
                NewLateBinding.LateCall(MainClass.Ins, null, "childRotate", args, null, null, copyBack, true);
                if (copyBack[0])
                {
                    ((commandClass)History[Index]).cmdARG_i3 = (int)Conversions.ChangeType(args[0], typeof(int));
                }
                if (copyBack[1])
                {
                    ((commandClass)History[Index]).cmdARG_i4 = (int)Conversions.ChangeType(args[1], typeof(int));
                }
                if (copyBack[3])
                {
                    ((commandClass)History[Index]).cmdARG_i4 = (int)Conversions.ChangeType(args[3], typeof(int));
                }
            }
            pauseData.rAngle[((commandClass)History[Index]).cmdARG_i4] = pauseData.rAngle[((commandClass)History[Index]).cmdARG_i4] - (pauseData.get_Angle(((commandClass)History[Index]).cmdARG_i4) - ((commandClass)History[Index]).cmdARG_i1);
            int nowAngle = pauseData.get_Angle(((commandClass)History[Index]).cmdARG_i4);
            pauseData.set_Angle(((commandClass)History[Index]).cmdARG_i4, ((commandClass)History[Index]).cmdARG_i1);
            ((commandClass)History[Index]).cmdARG_i1 = nowAngle;
            NewLateBinding.LateSetComplex(MainClass.Ins, null, "pauseData", new object[] { ((commandClass)History[Index]).cmdARG_i3, pauseData }, null, null, false, true);
            p.lblStatus.Text = "元に戻しました　回転";
        }

        public void doScaleNode(float prevX, float prevY, int ID, int Frame)
        {
            if (nowIndex <= History.Count)
            {
                History.RemoveRange(nowIndex, History.Count - nowIndex);
            }
            History.Add(new commandClass());
            setLatest(Frame);
            ((commandClass)History[nowIndex]).cmdID = CMD_SCALE_NODE;
            ((commandClass)History[nowIndex]).cmdARG_f1 = prevX;
            ((commandClass)History[nowIndex]).cmdARG_f2 = prevY;
            ((commandClass)History[nowIndex]).cmdARG_i3 = Frame;
            ((commandClass)History[nowIndex]).cmdARG_i4 = ID;
            nowIndex++;
            changed = true;
        }

        private void undoScaleNode(int Index, bool isRedo = false)
        {
            MainClass.PauseClass pauseData = (MainClass.PauseClass)NewLateBinding.LateGet(MainClass.Ins, null, "pauseData", new object[] { ((commandClass)History[Index]).cmdARG_i3 }, null, null, null);
            if (pauseData == null)
            {
                p.lblStatus.Text = "元に戻せませんでした　Frame:" + 
                    Conversions.ToString(((commandClass)History[Index]).cmdARG_i3) +
                    " Node:" + Conversions.ToString(((commandClass)History[Index]).cmdARG_i4) +
                    " scaleX:" + Conversions.ToString(((commandClass)History[Index]).cmdARG_f1) +
                    " scaleY:" + Conversions.ToString(((commandClass)History[Index]).cmdARG_f2);
                return;
            }
            float nowXScale = (float)pauseData.get_xScale(((commandClass)History[Index]).cmdARG_i4);
            float nowYScale = (float)pauseData.get_yScale(((commandClass)History[Index]).cmdARG_i4);
            pauseData.set_xScale(((commandClass)History[Index]).cmdARG_i4, ((commandClass)History[Index]).cmdARG_f1);
            pauseData.set_yScale(((commandClass)History[Index]).cmdARG_i4, ((commandClass)History[Index]).cmdARG_f2);
            ((commandClass)History[Index]).cmdARG_f1 = nowXScale;
            ((commandClass)History[Index]).cmdARG_f2 = nowYScale;
            NewLateBinding.LateSetComplex(MainClass.Ins, null, "pauseData", new object[] { ((commandClass)History[Index]).cmdARG_i3, pauseData }, null, null, false, true);
            p.lblStatus.Text = "元に戻しました　拡大縮小";
        }

        public void doDepthNode(int prevDepth, int ID, int Frame)
        {
            if (nowIndex <= History.Count)
            {
                History.RemoveRange(nowIndex, History.Count - nowIndex);
            }
            History.Add(new commandClass());
            setLatest(Frame);
            ((commandClass)History[nowIndex]).cmdID = CMD_DEPTH_NODE;
            ((commandClass)History[nowIndex]).cmdARG_i1 = prevDepth;
            ((commandClass)History[nowIndex]).cmdARG_i3 = Frame;
            ((commandClass)History[nowIndex]).cmdARG_i4 = ID;
            nowIndex++;
            changed = true;
        }

        private void undoDepthNode(int Index, bool isRedo = false)
        {
            MainClass.PauseClass pauseData = (MainClass.PauseClass)NewLateBinding.LateGet(MainClass.Ins, null, "pauseData", new object[] { ((commandClass)History[Index]).cmdARG_i3 }, null, null, null);
            if (pauseData == null)
            {
                p.lblStatus.Text = "元に戻せませんでした　Frame:" + 
                    Conversions.ToString(((commandClass)History[Index]).cmdARG_i3) +
                    " Node:" + Conversions.ToString(((commandClass)History[Index]).cmdARG_i4) +
                    " Depth:" + Conversions.ToString(((commandClass)History[Index]).cmdARG_i1);
                return;
            }
            object[] args = new object[] { ((commandClass)History[Index]).cmdARG_i3, ((commandClass)History[Index]).cmdARG_i4, ((commandClass)History[Index]).cmdARG_i1 - pauseData.get_Depth(((commandClass)History[Index]).cmdARG_i4), ((commandClass)History[Index]).cmdARG_i4 };
            bool[] copyBack = new bool[] { true, true, false, true };
            NewLateBinding.LateCall(MainClass.Ins, null, "childPriority", args, null, null, copyBack, true);
            if (copyBack[0])
            {
                ((commandClass)History[Index]).cmdARG_i3 = (int)Conversions.ChangeType(args[0], typeof(int));
            }
            if (copyBack[1])
            {
                ((commandClass)History[Index]).cmdARG_i4 = (int)Conversions.ChangeType(args[1], typeof(int));
            }
            if (copyBack[3])
            {
                ((commandClass)History[Index]).cmdARG_i4 = (int)Conversions.ChangeType(args[3], typeof(int));
            }
            int nowDepth = pauseData.get_Depth(((commandClass)History[Index]).cmdARG_i4);
            pauseData.set_Depth(((commandClass)History[Index]).cmdARG_i4, ((commandClass)History[Index]).cmdARG_i1);
            ((commandClass)History[Index]).cmdARG_i1 = nowDepth;
            NewLateBinding.LateSetComplex(MainClass.Ins, null, "pauseData", new object[] { ((commandClass)History[Index]).cmdARG_i3, pauseData }, null, null, false, true);
            p.lblStatus.Text = "元に戻しました　描画順設定";
        }

        public void doColorNode(int prevR, int prevG, int prevB, int ID, int Frame)
        {
            if (nowIndex <= History.Count)
            {
                History.RemoveRange(nowIndex, History.Count - nowIndex);
            }
            History.Add(new commandClass());
            setLatest(Frame);
            ((commandClass)History[nowIndex]).cmdID = CMD_COLOR_NODE;
            ((commandClass)History[nowIndex]).cmdARG_i1 = prevR;
            ((commandClass)History[nowIndex]).cmdARG_i2 = prevG;
            ((commandClass)History[nowIndex]).cmdARG_f1 = prevB;
            ((commandClass)History[nowIndex]).cmdARG_i3 = Frame;
            ((commandClass)History[nowIndex]).cmdARG_i4 = ID;
            nowIndex++;
            changed = true;
        }

        private void undoColorNode(int Index)
        {
            MainClass.PauseClass pauseData = (MainClass.PauseClass)NewLateBinding.LateGet(MainClass.Ins, null, "pauseData", new object[] { ((commandClass)History[Index]).cmdARG_i3 }, null, null, null);
            if (pauseData == null)
            {
                p.lblStatus.Text = "元に戻せませんでした　Frame:" + 
                    Conversions.ToString(((commandClass)History[Index]).cmdARG_i3) +
                    " Node:" + Conversions.ToString(((commandClass)History[Index]).cmdARG_i4) +
                    " RGB(" + Conversions.ToString(((commandClass)History[Index]).cmdARG_i1) +
                    ", " + Conversions.ToString(((commandClass)History[Index]).cmdARG_i2) +
                    ", " + Conversions.ToString(((commandClass)History[Index]).cmdARG_f1) + ")";
                return;
            }
            pauseData.set_Red(((commandClass)History[Index]).cmdARG_i4, ((commandClass)History[Index]).cmdARG_i1);
            pauseData.set_Green(((commandClass)History[Index]).cmdARG_i4, ((commandClass)History[Index]).cmdARG_i2);
            pauseData.set_Blue(((commandClass)History[Index]).cmdARG_i4, (int)Math.Round((double)((commandClass)History[Index]).cmdARG_f1));
            NewLateBinding.LateSetComplex(MainClass.Ins, null, "pauseData", new object[] { ((commandClass)History[Index]).cmdARG_i3, pauseData }, null, null, false, true);
            p.lblStatus.Text = "元に戻しました　カラー設定";
        }

        public void doSwapAsset(int IndexA, int IndexB)
        {
            if (nowIndex <= History.Count)
            {
                History.RemoveRange(nowIndex, History.Count - nowIndex);
            }
            History.Add(new commandClass());
            ((commandClass)History[nowIndex]).cmdID = CMD_SWAP_ASSET;
            ((commandClass)History[nowIndex]).cmdARG_i1 = IndexA;
            ((commandClass)History[nowIndex]).cmdARG_i2 = IndexB;
            nowIndex++;
            changed = true;
        }

        private void undoSwapAsset(int Index)
        {
            object assetList = NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null);
            object[] args = new object[] { ((commandClass)History[nowIndex]).cmdARG_i1, ((commandClass)History[nowIndex]).cmdARG_i2 };
            bool[] copyBack = new bool[] { true, true };
            NewLateBinding.LateCall(assetList, null, "SwapAssetIndex", args, null, null, copyBack, true);
            if (copyBack[0])
            {
                ((commandClass)History[nowIndex]).cmdARG_i1 = (int)Conversions.ChangeType(args[0], typeof(int));
            }
            if (copyBack[1])
            {
                ((commandClass)History[nowIndex]).cmdARG_i2 = (int)Conversions.ChangeType(args[1], typeof(int));
            }
            args = new object[] { ((commandClass)History[nowIndex]).cmdARG_i1, ((commandClass)History[nowIndex]).cmdARG_i2 };
            copyBack = new bool[] { true, true };
            NewLateBinding.LateCall(MainClass.Ins, null, "SwapNode", args, null, null, copyBack, true);
            if (copyBack[0])
            {
                ((commandClass)History[nowIndex]).cmdARG_i1 = (int)Conversions.ChangeType(args[0], typeof(int));
            }
            if (copyBack[1])
            {
                ((commandClass)History[nowIndex]).cmdARG_i2 = (int)Conversions.ChangeType(args[1], typeof(int));
            }
            NewLateBinding.LateCall(frmAsset.Ins, null, "refreshAssetList", new object[0], null, null, null, true);
            p.lblStatus.Text = "元に戻しました　ノード順序の入れ替え";
        }

        public void doChildAsset(int ID)
        {
            if (nowIndex <= History.Count)
            {
                History.RemoveRange(nowIndex, History.Count - nowIndex);
            }
            History.Add(new commandClass());
            ((commandClass)History[nowIndex]).cmdID = CMD_CHILD_ASSET;
            ((commandClass)History[nowIndex]).cmdARG_i1 = ID;
            nowIndex++;
            changed = true;
        }

        private void undoChildAsset(int Index)
        {
            object assetList = NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null);
            object[] args = new object[2];
            args[0] = ((commandClass)History[nowIndex]).cmdARG_i1;
            object[] depthArgs = new object[] { ((commandClass)History[nowIndex]).cmdARG_i1 };
            bool[] depthCopyBack = new bool[] { true };
            object depth = NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "getAssetDepth", depthArgs, null, null, depthCopyBack);
            if (depthCopyBack[0])
            {
                ((commandClass)History[nowIndex]).cmdARG_i1 = (int)Conversions.ChangeType(depthArgs[0], typeof(int));
            }
            args[1] = Operators.SubtractObject(depth, 1);
            bool[] copyBack = new bool[] { true, false };
            NewLateBinding.LateCall(assetList, null, "setAssetDepth", args, null, null, copyBack, true);
            if (copyBack[0])
            {
                ((commandClass)History[nowIndex]).cmdARG_i1 = (int)Conversions.ChangeType(args[0], typeof(int));
            }
            NewLateBinding.LateCall(frmAsset.Ins, null, "refreshAssetList", new object[0], null, null, null, true);
            p.lblStatus.Text = "元に戻しました　ノードの子化";
        }

        public void doParentAsset(int ID)
        {
            if (nowIndex <= History.Count)
            {
                History.RemoveRange(nowIndex, History.Count - nowIndex);
            }
            History.Add(new commandClass());
            ((commandClass)History[nowIndex]).cmdID = CMD_PARENT_ASSET;
            ((commandClass)History[nowIndex]).cmdARG_i1 = ID;
            nowIndex++;
            changed = true;
        }

        private void undoParentAsset(int Index)
        {
            object assetList = NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null);
            object[] args = new object[2];
            args[0] = ((commandClass)History[nowIndex]).cmdARG_i1;
            object[] depthArgs = new object[] { ((commandClass)History[nowIndex]).cmdARG_i1 };
            bool[] depthCopyBack = new bool[] { true };
            object depth = NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "getAssetDepth", depthArgs, null, null, depthCopyBack);
            if (depthCopyBack[0])
            {
                ((commandClass)History[nowIndex]).cmdARG_i1 = (int)Conversions.ChangeType(depthArgs[0], typeof(int));
            }
            args[1] = Operators.AddObject(depth, 1);
            bool[] copyBack = new bool[] { true, false };
            NewLateBinding.LateCall(assetList, null, "setAssetDepth", args, null, null, copyBack, true);
            if (copyBack[0])
            {
                ((commandClass)History[nowIndex]).cmdARG_i1 = (int)Conversions.ChangeType(args[0], typeof(int));
            }
            NewLateBinding.LateCall(frmAsset.Ins, null, "refreshAssetList", new object[0], null, null, null, true);
            p.lblStatus.Text = "元に戻しました　ノードの親化";
        }

        public void doOmniScale(int Frame, bool isAll, float setScale)
        {
            if (nowIndex <= History.Count)
            {
                History.RemoveRange(nowIndex, History.Count - nowIndex);
            }
            History.Add(new commandClass());
            setLatest(Frame);
            ((commandClass)History[nowIndex]).cmdID = OMNI_SCALE;
            ((commandClass)History[nowIndex]).cmdARG_i1 = Frame;
            if (isAll)
            {
                ((commandClass)History[nowIndex]).cmdARG_i2 = 1;
            }
            else
            {
                ((commandClass)History[nowIndex]).cmdARG_i2 = 0;
            }
            ((commandClass)History[nowIndex]).cmdARG_f1 = setScale;
            nowIndex++;
            changed = true;
        }

        private void undoOmniScale(int Index)
        {
            object[] args;
            bool[] copyBack;
            if (((commandClass)History[Index]).cmdARG_i2 == 1)
            {
                int lastFrame = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[0], null, null, null), 1));
                for (int frame = 0; frame <= lastFrame; frame++)
                {
                    args = new object[] { 100f / ((commandClass)History[Index]).cmdARG_f1, frame };
                    copyBack = new bool[] { false, true };
                    NewLateBinding.LateCall(MainClass.Ins, null, "omniScale", args, null, null, copyBack, true);
                    if (copyBack[1])
                    {
                        frame = (int)Conversions.ChangeType(args[1], typeof(int));
                    }
                }
            }
            else
            {
                args = new object[] { 100f / ((commandClass)History[Index]).cmdARG_f1, ((commandClass)History[Index]).cmdARG_i1 };
                copyBack = new bool[] { false, true };
                NewLateBinding.LateCall(MainClass.Ins, null, "omniScale", args, null, null, copyBack, true);
                if (copyBack[1])
                {
                    ((commandClass)History[Index]).cmdARG_i1 = (int)Conversions.ChangeType(args[1], typeof(int));
                }
            }
            p.lblStatus.Text = "元に戻しました　ノードの一括拡大縮小";
        }

        public void doTrimNode(float prevR, float prevB, int ID, int Frame)
        {
            if (nowIndex <= History.Count)
            {
                History.RemoveRange(nowIndex, History.Count - nowIndex);
            }
            History.Add(new commandClass());
            setLatest(Frame);
            ((commandClass)History[nowIndex]).cmdID = CMD_TRIM_NODE;
            ((commandClass)History[nowIndex]).cmdARG_i1 = (int)Math.Round((double)prevR);
            ((commandClass)History[nowIndex]).cmdARG_i2 = (int)Math.Round((double)prevB);
            ((commandClass)History[nowIndex]).cmdARG_i3 = Frame;
            ((commandClass)History[nowIndex]).cmdARG_i4 = ID;
            nowIndex++;
            changed = true;
        }

        private void undoTrimNode(int Index)
        {
            MainClass.PauseClass pauseData = (MainClass.PauseClass)NewLateBinding.LateGet(MainClass.Ins, null, "pauseData", new object[] { ((commandClass)History[Index]).cmdARG_i3 }, null, null, null);
            if (pauseData == null)
            {
                p.lblStatus.Text = "元に戻せませんでした　Frame:" + 
                    Conversions.ToString(((commandClass)History[Index]).cmdARG_i3) +
                    " Node:" + Conversions.ToString(((commandClass)History[Index]).cmdARG_i4) +
                    " Right:" + Conversions.ToString(((commandClass)History[Index]).cmdARG_i1) +
                    " Bottom:" + Conversions.ToString(((commandClass)History[Index]).cmdARG_i2);
                return;
            }
            pauseData.set_Right(((commandClass)History[Index]).cmdARG_i4, ((commandClass)History[Index]).cmdARG_i1);
            pauseData.set_Bottom(((commandClass)History[Index]).cmdARG_i4, ((commandClass)History[Index]).cmdARG_i2);
            NewLateBinding.LateSetComplex(MainClass.Ins, null, "pauseData", new object[] { ((commandClass)History[Index]).cmdARG_i3, pauseData }, null, null, false, true);
            p.lblStatus.Text = "元に戻しました　Visible";
        }

        public void doDeleteKey(int frame, int gIndex)
        {
            if (nowIndex <= History.Count)
            {
                History.RemoveRange(nowIndex, History.Count - nowIndex);
            }
            History.Add(new commandClass());
            setLatest(frame);
            ((commandClass)History[nowIndex]).cmdID = CMD_DELETE_FRAME;
            ((commandClass)History[nowIndex]).cmdARG_i1 = frame;
            ((commandClass)History[nowIndex]).cmdARG_i2 = gIndex;
            MainClass.PauseClass pauseData = (MainClass.PauseClass)NewLateBinding.LateGet(MainClass.Ins, null, "pauseData", new object[] { frame }, null, null, null);
            MainClass.PauseClass saved = ((commandClass)History[nowIndex]).pause;
            int nodeIndex = 0;
            do
            {
                if (pauseData.tlGroup[nodeIndex] == gIndex)
                {
                    saved.set_X(nodeIndex, pauseData.get_X(nodeIndex));
                    saved.set_Y(nodeIndex, pauseData.get_Y(nodeIndex));
                    saved.set_Angle(nodeIndex, pauseData.get_Angle(nodeIndex));
                    saved.set_xScale(nodeIndex, pauseData.get_xScale(nodeIndex));
                    saved.set_yScale(nodeIndex, pauseData.get_yScale(nodeIndex));
                    saved.rX[nodeIndex] = pauseData.rX[nodeIndex];
                    saved.rY[nodeIndex] = pauseData.rY[nodeIndex];
                    saved.rAngle[nodeIndex] = pauseData.rAngle[nodeIndex];
                    saved.set_Depth(nodeIndex, pauseData.get_Depth(nodeIndex));
                    saved.set_Left(nodeIndex, pauseData.get_Left(nodeIndex));
                    saved.set_Right(nodeIndex, pauseData.get_Right(nodeIndex));
                    saved.set_Top(nodeIndex, pauseData.get_Top(nodeIndex));
                    saved.set_Bottom(nodeIndex, pauseData.get_Bottom(nodeIndex));
                    saved.set_Red(nodeIndex, pauseData.get_Red(nodeIndex));
                    saved.set_Green(nodeIndex, pauseData.get_Green(nodeIndex));
                    saved.set_Blue(nodeIndex, pauseData.get_Blue(nodeIndex));
                    saved.tlGroup[nodeIndex] = pauseData.tlGroup[nodeIndex];
                }
                nodeIndex = nodeIndex + 1;
            } while (nodeIndex <= MainClass.unitCount - 1);
            nowIndex++;
            changed = true;
        }

        public void undoDeleteKey(int index)
        {
            MainClass.PauseClass localpauseData = (MainClass.PauseClass)NewLateBinding.LateGet(MainClass.Ins, null, "pauseData", new object[] { ((commandClass)History[nowIndex]).cmdARG_i1 }, null, null, null);
            MainClass.PauseClass saved = ((commandClass)History[nowIndex]).pause;
            int nodeIndex = 0;
            do
            {
                if (localpauseData.tlGroup[nodeIndex] == ((commandClass)History[nowIndex]).cmdARG_i2)
                {
                    localpauseData.set_X(nodeIndex, saved.get_X(nodeIndex));
                    localpauseData.set_Y(nodeIndex, saved.get_Y(nodeIndex));
                    localpauseData.set_Angle(nodeIndex, saved.get_Angle(nodeIndex));
                    localpauseData.set_xScale(nodeIndex, saved.get_xScale(nodeIndex));
                    localpauseData.set_yScale(nodeIndex, saved.get_yScale(nodeIndex));
                    localpauseData.rX[nodeIndex] = saved.rX[nodeIndex];
                    localpauseData.rY[nodeIndex] = saved.rY[nodeIndex];
                    localpauseData.rAngle[nodeIndex] = saved.rAngle[nodeIndex];
                    localpauseData.set_Depth(nodeIndex, saved.get_Depth(nodeIndex));
                    localpauseData.set_Left(nodeIndex, saved.get_Left(nodeIndex));
                    localpauseData.set_Right(nodeIndex, saved.get_Right(nodeIndex));
                    localpauseData.set_Top(nodeIndex, saved.get_Top(nodeIndex));
                    localpauseData.set_Bottom(nodeIndex, saved.get_Bottom(nodeIndex));
                    localpauseData.set_Red(nodeIndex, saved.get_Red(nodeIndex));
                    localpauseData.set_Green(nodeIndex, saved.get_Green(nodeIndex));
                    localpauseData.set_Blue(nodeIndex, saved.get_Blue(nodeIndex));
                    localpauseData.tlGroup[nodeIndex] = saved.tlGroup[nodeIndex];
                }
                int groupIndex = 0;
                do
                {
                    if (localpauseData.tlGroup[nodeIndex] == groupIndex && groupIndex == ((commandClass)History[nowIndex]).cmdARG_i2)
                    {
                        localpauseData[groupIndex] = true;
                        break;
                    }
                    groupIndex = groupIndex + 1;
                } while (groupIndex <= MainClass.tlCount - 1);
                nodeIndex = nodeIndex + 1;
            } while (nodeIndex <= MainClass.unitCount - 1);
            if (Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInterpolate", new object[0], null, null, null)))
            {
                NewLateBinding.LateCall(MainClass.Ins, null, "linearInterpolate", new object[0], null, null, null, true);
                ((frmFrame)frmFrame.Ins).refreshTimeline();
            }
            p.lblStatus.Text = "元に戻しました　キーフレームの削除";
        }

        public void doAddKey(int frame, int gIndex)
        {
            if (((MainClass.PauseClass)NewLateBinding.LateGet(MainClass.Ins, null, "pauseData", new object[] { frame }, null, null, null))[gIndex])
            {
                return;
            }
            if (nowIndex <= History.Count)
            {
                History.RemoveRange(nowIndex, History.Count - nowIndex);
            }
            History.Add(new commandClass());
            setLatest(frame);
            ((commandClass)History[nowIndex]).cmdID = CMD_ADD_FRAME;
            ((commandClass)History[nowIndex]).cmdARG_i1 = frame;
            ((commandClass)History[nowIndex]).cmdARG_i2 = gIndex;
            nowIndex++;
            changed = true;
        }

        public void undoAddKey(int index)
        {
            ((MainClass.PauseClass)NewLateBinding.LateGet(MainClass.Ins, null, "pauseData", new object[] { ((commandClass)History[nowIndex]).cmdARG_i1 }, null, null, null))[((commandClass)History[nowIndex]).cmdARG_i2] = false;
            if (Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInterpolate", new object[0], null, null, null)))
            {
                NewLateBinding.LateCall(MainClass.Ins, null, "linearInterpolate", new object[0], null, null, null, true);
            }
            p.lblStatus.Text = "元に戻しました　キーフレームの追加";
        }

        public void doExpandFrame(int value)
        {
            if (nowIndex <= History.Count)
            {
                History.RemoveRange(nowIndex, History.Count - nowIndex);
            }
            History.Add(new commandClass());
            ((commandClass)History[nowIndex]).cmdID = CMD_EXPAND_FRAME;
            ((commandClass)History[nowIndex]).cmdARG_i1 = value;
            nowIndex++;
            changed = true;
        }

        public void undoExpandFrame(int index)
        {
            NewLateBinding.LateSetComplex(MainClass.Ins, null, "totalSec", new object[] { ((commandClass)History[nowIndex]).cmdARG_i1 }, null, null, false, true);
            if (Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInterpolate", new object[0], null, null, null)))
            {
                NewLateBinding.LateCall(MainClass.Ins, null, "linearInterpolate", new object[0], null, null, null, true);
            }
            ((frmFrame)frmFrame.Ins).refreshTimeline();
            p.lblStatus.Text = "元に戻しました　総フレーム数の変更";
        }

        public void doTrimming(int prevW, int prevH, int shiftX, int shiftY)
        {
            if (nowIndex <= History.Count)
            {
                History.RemoveRange(nowIndex, History.Count - nowIndex);
            }
            History.Add(new commandClass());
            ((commandClass)History[nowIndex]).cmdID = OMNI_TRIMMING;
            ((commandClass)History[nowIndex]).cmdARG_i1 = prevW;
            ((commandClass)History[nowIndex]).cmdARG_i2 = prevH;
            ((commandClass)History[nowIndex]).cmdARG_i3 = shiftX;
            ((commandClass)History[nowIndex]).cmdARG_i4 = shiftY;
            nowIndex++;
            changed = true;
        }

        public void undoTrimming(int index)
        {
            object[] args = new object[] { ((commandClass)History[nowIndex]).cmdARG_i3, ((commandClass)History[nowIndex]).cmdARG_i4 };
            bool[] copyBack = new bool[] { true, true };
            NewLateBinding.LateCall(MainClass.Ins, null, "translateAll", args, null, null, copyBack, true);
            if (copyBack[0])
            {
                ((commandClass)History[nowIndex]).cmdARG_i3 = (int)Conversions.ChangeType(args[0], typeof(int));
            }
            if (copyBack[1])
            {
                ((commandClass)History[nowIndex]).cmdARG_i4 = (int)Conversions.ChangeType(args[1], typeof(int));
            }
            args = new object[] { ((commandClass)History[nowIndex]).cmdARG_i1, ((commandClass)History[nowIndex]).cmdARG_i2 };
            copyBack = new bool[] { true, true };
            NewLateBinding.LateCall(MainClass.Ins, null, "changeSize", args, null, null, copyBack, true);
            if (copyBack[0])
            {
                ((commandClass)History[nowIndex]).cmdARG_i1 = (int)Conversions.ChangeType(args[0], typeof(int));
            }
            if (copyBack[1])
            {
                ((commandClass)History[nowIndex]).cmdARG_i2 = (int)Conversions.ChangeType(args[1], typeof(int));
            }
            NewLateBinding.LateSetComplex(MainClass.Ins, null, "canvasW", new object[] { ((commandClass)History[nowIndex]).cmdARG_i1 }, null, null, false, true);
            NewLateBinding.LateSetComplex(MainClass.Ins, null, "canvasH", new object[] { ((commandClass)History[nowIndex]).cmdARG_i2 }, null, null, false, true);
            args = new object[] { NewLateBinding.LateGet(MainClass.Ins, null, "frameIndex", new object[0], null, null, null) };
            copyBack = new bool[] { true };
            NewLateBinding.LateCall(MainClass.Ins, null, "blt", args, null, null, copyBack, true);
            if (copyBack[0])
            {
                NewLateBinding.LateSetComplex(MainClass.Ins, null, "frameIndex", new object[] { args[0] }, null, null, true, true);
            }
            p.lblStatus.Text = "元に戻しました　トリミング";
        }

        public void doMoveKey(int frame, int Dist, int gIndex)
        {
            if (nowIndex <= History.Count)
            {
                History.RemoveRange(nowIndex, History.Count - nowIndex);
            }
            History.Add(new commandClass());
            setLatest(frame);
            ((commandClass)History[nowIndex]).cmdID = CMD_MOVE_KEY;
            ((commandClass)History[nowIndex]).cmdARG_i1 = frame;
            ((commandClass)History[nowIndex]).cmdARG_i2 = Dist;
            ((commandClass)History[nowIndex]).cmdARG_i3 = gIndex;
            nowIndex++;
            changed = true;
        }

        public void undoMoveKey(int index)
        {
            MainClass.PauseClass pauseData = (MainClass.PauseClass)NewLateBinding.LateGet(MainClass.Ins, null, "pauseData", new object[] { ((commandClass)History[nowIndex]).cmdARG_i1 + ((commandClass)History[nowIndex]).cmdARG_i2 }, null, null, null);
            ((MainClass)MainClass.Ins).copy(((commandClass)History[nowIndex]).cmdARG_i1 + ((commandClass)History[nowIndex]).cmdARG_i2);
            ((MainClass)MainClass.Ins).paste(((commandClass)History[nowIndex]).cmdARG_i1, false);
            pauseData[((commandClass)History[nowIndex]).cmdARG_i3] = false;
            if (Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInterpolate", new object[0], null, null, null)))
            {
                ((frmFrame)frmFrame.Ins).refreshTimeline();
                NewLateBinding.LateCall(MainClass.Ins, null, "linearInterpolate", new object[0], null, null, null, true);
            }
            p.lblStatus.Text = "元に戻しました　キーフレームの移動";
        }

        public void doPasteKey(int frame, int gIndex)
        {
            if (nowIndex <= History.Count)
            {
                History.RemoveRange(nowIndex, History.Count - nowIndex);
            }
            History.Add(new commandClass());
            setLatest(frame);
            ((commandClass)History[nowIndex]).cmdID = CMD_PASTE_KEY;
            ((commandClass)History[nowIndex]).cmdARG_i1 = frame;
            ((commandClass)History[nowIndex]).cmdARG_i2 = gIndex;
            MainClass.PauseClass pauseData = (MainClass.PauseClass)NewLateBinding.LateGet(MainClass.Ins, null, "pauseData", new object[] { frame }, null, null, null);
            MainClass.PauseClass saved = ((commandClass)History[nowIndex]).pause;
            int nodeIndex = 0;
            do
            {
                saved.set_X(nodeIndex, pauseData.get_X(nodeIndex));
                saved.set_Y(nodeIndex, pauseData.get_Y(nodeIndex));
                saved.set_Angle(nodeIndex, pauseData.get_Angle(nodeIndex));
                saved.set_xScale(nodeIndex, pauseData.get_xScale(nodeIndex));
                saved.set_yScale(nodeIndex, pauseData.get_yScale(nodeIndex));
                saved.rX[nodeIndex] = pauseData.rX[nodeIndex];
                saved.rY[nodeIndex] = pauseData.rY[nodeIndex];
                saved.rAngle[nodeIndex] = pauseData.rAngle[nodeIndex];
                saved.set_Depth(nodeIndex, pauseData.get_Depth(nodeIndex));
                saved.set_Left(nodeIndex, pauseData.get_Left(nodeIndex));
                saved.set_Right(nodeIndex, pauseData.get_Right(nodeIndex));
                saved.set_Top(nodeIndex, pauseData.get_Top(nodeIndex));
                saved.set_Bottom(nodeIndex, pauseData.get_Bottom(nodeIndex));
                saved.set_Red(nodeIndex, pauseData.get_Red(nodeIndex));
                saved.set_Green(nodeIndex, pauseData.get_Green(nodeIndex));
                saved.set_Blue(nodeIndex, pauseData.get_Blue(nodeIndex));
                saved.tlGroup[nodeIndex] = pauseData.tlGroup[nodeIndex];
                nodeIndex = nodeIndex + 1;
            } while (nodeIndex <= MainClass.unitCount - 1);
            saved[gIndex] = pauseData[gIndex];
            nowIndex++;
            changed = true;
        }

        public void undoPasteKey(int index)
        {
            MainClass.PauseClass localpauseData = (MainClass.PauseClass)NewLateBinding.LateGet(MainClass.Ins, null, "pauseData", new object[] { ((commandClass)History[nowIndex]).cmdARG_i1 }, null, null, null);
            MainClass.PauseClass saved = ((commandClass)History[nowIndex]).pause;
            int nodeIndex = 0;
            do
            {
                if (localpauseData.tlGroup[nodeIndex] == ((commandClass)History[nowIndex]).cmdARG_i2)
                {
                    localpauseData.set_X(nodeIndex, saved.get_X(nodeIndex));
                    localpauseData.set_Y(nodeIndex, saved.get_Y(nodeIndex));
                    localpauseData.set_Angle(nodeIndex, saved.get_Angle(nodeIndex));
                    localpauseData.set_xScale(nodeIndex, saved.get_xScale(nodeIndex));
                    localpauseData.set_yScale(nodeIndex, saved.get_yScale(nodeIndex));
                    localpauseData.rX[nodeIndex] = saved.rX[nodeIndex];
                    localpauseData.rY[nodeIndex] = saved.rY[nodeIndex];
                    localpauseData.rAngle[nodeIndex] = saved.rAngle[nodeIndex];
                    localpauseData.set_Depth(nodeIndex, saved.get_Depth(nodeIndex));
                    localpauseData.set_Left(nodeIndex, saved.get_Left(nodeIndex));
                    localpauseData.set_Right(nodeIndex, saved.get_Right(nodeIndex));
                    localpauseData.set_Top(nodeIndex, saved.get_Top(nodeIndex));
                    localpauseData.set_Bottom(nodeIndex, saved.get_Bottom(nodeIndex));
                    localpauseData.set_Red(nodeIndex, saved.get_Red(nodeIndex));
                    localpauseData.set_Green(nodeIndex, saved.get_Green(nodeIndex));
                    localpauseData.set_Blue(nodeIndex, saved.get_Blue(nodeIndex));
                }
                nodeIndex = nodeIndex + 1;
            } while (nodeIndex <= MainClass.unitCount - 1);
            localpauseData[((commandClass)History[nowIndex]).cmdARG_i2] = saved[((commandClass)History[nowIndex]).cmdARG_i2];
            if (Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInterpolate", new object[0], null, null, null)))
            {
                ((frmFrame)frmFrame.Ins).refreshTimeline();
                NewLateBinding.LateCall(MainClass.Ins, null, "linearInterpolate", new object[0], null, null, null, true);
            }
            p.lblStatus.Text = "元に戻しました　貼り付け";
        }

        public void doChangeGroup(int Index, int gIndex)
        {
            if (nowIndex <= History.Count)
            {
                History.RemoveRange(nowIndex, History.Count - nowIndex);
            }
            History.Add(new commandClass());
            ((commandClass)History[nowIndex]).cmdID = CMD_CHANGE_GROUP;
            ((commandClass)History[nowIndex]).cmdARG_i2 = Index;
            ((commandClass)History[nowIndex]).cmdARG_i3 = gIndex;
            nowIndex++;
            changed = true;
        }

        public void undoChangeGroup(int index)
        {
            int lastFrame = (int)Math.Round((double)(((MainClass)MainClass.Ins).totalSec - 1f));
            for (int frame = 0; frame <= lastFrame; frame++)
            {
                MainClass.PauseClass pauseData = (MainClass.PauseClass)NewLateBinding.LateGet(MainClass.Ins, null, "pauseData", new object[] { frame }, null, null, null);
                int oldGroup = pauseData.tlGroup[((commandClass)History[nowIndex]).cmdARG_i2];
                pauseData.tlGroup[((commandClass)History[nowIndex]).cmdARG_i2] = ((commandClass)History[nowIndex]).cmdARG_i3;
                pauseData[((commandClass)History[nowIndex]).cmdARG_i3] = pauseData[((commandClass)History[nowIndex]).cmdARG_i3] | pauseData[oldGroup];
                int nodeIndex = 0;
                do
                {
                    if (pauseData.tlGroup[nodeIndex] == oldGroup)
                    {
                        break;
                    }
                    if (nodeIndex == MainClass.unitCount - 1)
                    {
                        pauseData[oldGroup] = false;
                    }
                    nodeIndex = nodeIndex + 1;
                } while (nodeIndex <= MainClass.unitCount - 1);
            }
            if (Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInterpolate", new object[0], null, null, null)))
            {
                ((frmFrame)frmFrame.Ins).refreshTimeline();
                NewLateBinding.LateCall(MainClass.Ins, null, "linearInterpolate", new object[0], null, null, null, true);
            }
            p.lblStatus.Text = "元に戻しました　ノードグループの変更";
        }

        public void setLatest(int frame)
        {
            MainClass.PauseClass pauseData = (MainClass.PauseClass)NewLateBinding.LateGet(MainClass.Ins, null, "pauseData", new object[] { frame }, null, null, null);
            int index = 0;
            do
            {
                latestPause.set_X(index, pauseData.get_X(index));
                latestPause.set_Y(index, pauseData.get_Y(index));
                latestPause.set_Angle(index, pauseData.get_Angle(index));
                latestPause.set_xScale(index, pauseData.get_xScale(index));
                latestPause.set_yScale(index, pauseData.get_yScale(index));
                latestPause.rX[index] = pauseData.rX[index];
                latestPause.rY[index] = pauseData.rY[index];
                latestPause.rAngle[index] = pauseData.rAngle[index];
                latestPause.set_Depth(index, pauseData.get_Depth(index));
                latestPause.set_Left(index, pauseData.get_Left(index));
                latestPause.set_Right(index, pauseData.get_Right(index));
                latestPause.set_Top(index, pauseData.get_Top(index));
                latestPause.set_Bottom(index, pauseData.get_Bottom(index));
                latestPause.set_Red(index, pauseData.get_Red(index));
                latestPause.set_Green(index, pauseData.get_Green(index));
                latestPause.set_Blue(index, pauseData.get_Blue(index));
                latestPause.tlGroup[index] = pauseData.tlGroup[index];
                index = index + 1;
            } while (index <= MainClass.unitCount - 1);
            index = 0;
            do
            {
                latestPause[index] = pauseData[index];
                index = index + 1;
            } while (index <= MainClass.tlCount - 1);
            latestFrame = frame;
        }

        private void getLatest()
        {
            MainClass.PauseClass pauseData = (MainClass.PauseClass)NewLateBinding.LateGet(MainClass.Ins, null, "pauseData", new object[] { latestFrame }, null, null, null);
            int index = 0;
            do
            {
                pauseData.set_X(index, latestPause.get_X(index));
                pauseData.set_Y(index, latestPause.get_Y(index));
                pauseData.set_Angle(index, latestPause.get_Angle(index));
                pauseData.set_xScale(index, latestPause.get_xScale(index));
                pauseData.set_yScale(index, latestPause.get_yScale(index));
                pauseData.rX[index] = latestPause.rX[index];
                pauseData.rY[index] = latestPause.rY[index];
                pauseData.rAngle[index] = latestPause.rAngle[index];
                pauseData.set_Depth(index, latestPause.get_Depth(index));
                pauseData.set_Left(index, latestPause.get_Left(index));
                pauseData.set_Right(index, latestPause.get_Right(index));
                pauseData.set_Top(index, latestPause.get_Top(index));
                pauseData.set_Bottom(index, latestPause.get_Bottom(index));
                pauseData.set_Red(index, latestPause.get_Red(index));
                pauseData.set_Green(index, latestPause.get_Green(index));
                pauseData.set_Blue(index, latestPause.get_Blue(index));
                pauseData.tlGroup[index] = latestPause.tlGroup[index];
                index = index + 1;
            } while (index <= MainClass.unitCount - 1);
            index = 0;
            do
            {
                pauseData[index] = latestPause[index];
                index = index + 1;
            } while (index <= MainClass.tlCount - 1);
            if (Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInterpolate", new object[0], null, null, null)))
            {
                NewLateBinding.LateCall(MainClass.Ins, null, "linearInterpolate", new object[0], null, null, null, true);
            }
            p.lblStatus.Text = "最新状態までやり直しました";
        }
    }
}
