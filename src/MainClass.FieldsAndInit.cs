namespace Xprite {
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class MainClass : IDisposable {
        private static MainClass _ins;
        public undoClass undo;
        public bool isInit;
        private mdiParent p;
        public graphixClass_forForm g;
        public const int unitCount = 250;
        public const int tlCount = 8;
        public bool[] groupSelect;
        public bool[] copiedGroup;
        private float motionSec;
        private int totalFrame;
        public int guidX;
        public int guidY;
        public int canvasW;
        public int canvasH;
        public float screenRatio;
        public int screenX;
        public int screenY;
        public int transRaw;
        public int transShift;
        public int rotRaw;
        public int rotShift;
        public int scaleRaw;
        public int scaleShift;
        private ArrayList pauses;
        private const int UserDataCount = 4;
        private ArrayList[] userData;
        private int nowEdit;
        private int nowFrame;
        private int copyedIndex;
        private bool isTrimMode;
        private bool isHandleActivate;
        public bool isHandle;
        public bool isSquare;
        public bool isInterpolate;
        public bool isGuid;
        public bool isKeyFrame;
        public bool isAlpha;
        public bool isRelative;
        public bool isRig;
        public bool isBakedFK;
        public bool isOutline;
        public bool isGroupOnly;
        public bool isChildPriority;
        public bool isShadowBlt;
        public double outlineWidth;
        public int handleAlpha;
        public bool isFK;
        public const int GHOST_COUNT_old = 4;
        public const int GHOST_COUNT = 0x10;
        public GhostClass[] Ghost;
        private int catchX;
        private int catchY;
        private int hoverMode;
        private int catchMode;
        private int catchMem;
        private int catchMemX;
        private int catchMemY;
        public Color bgColor;
        public Color guidColor;
        private int lastX;
        private int lastY;
        private const int CATCH_MOVE = 1;
        private const int CATCH_ROTATE = 2;
        private const int CATCH_SCALEX = 3;
        private const int CATCH_SCALEY = 4;
        private const int CATCH_MOVE_X = 5;
        private const int CATCH_MOVE_Y = 6;
        private const double PI = 3.1415926535897931;
        private bool disposedValue;

        private MainClass() {
            this.isInit = false;
            this.groupSelect = new bool[tlCount];
            this.copiedGroup = new bool[tlCount];
            this.motionSec = 30f;
            this.totalFrame = (int) Math.Round((double) this.motionSec);
            this.screenRatio = 1f;
            this.transRaw = 1;
            this.transShift = 10;
            this.rotRaw = 10;
            this.rotShift = 1;
            this.scaleRaw = 1;
            this.scaleShift = 10;
            this.userData = new ArrayList[UserDataCount];
            this.isTrimMode = false;
            this.isHandleActivate = true;
            this.isHandle = true;
            this.isSquare = false;
            this.isInterpolate = true;
            this.isGuid = true;
            this.isKeyFrame = true;
            this.isAlpha = false;
            this.isRelative = false;
            this.isRig = true;
            this.isBakedFK = false;
            this.isOutline = false;
            this.isGroupOnly = true;
            this.isChildPriority = false;
            this.isShadowBlt = false;
            this.outlineWidth = 2.0;
            this.handleAlpha = 100;
            this.isFK = true;
            this.Ghost = new GhostClass[GHOST_COUNT];
            this.catchMode = -1;
            this.bgColor = Color.FromArgb(0xff, 0x40, 0x40, 0x40);
            this.guidColor = Color.FromArgb(0xff, 0, 0xff, 0xff);
        }

        public void init(mdiParent parent, ref int w, ref int h, int cX, int cY) {
            this.p = parent;
            NewLateBinding.LateSetComplex(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(frmMain.Ins), null, "picMain", new object[0], null, null, null)), null, "Width", new object[] { w }, null, null, false, true);
            NewLateBinding.LateSetComplex(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(frmMain.Ins), null, "picMain", new object[0], null, null, null)), null, "Height", new object[] { h }, null, null, false, true);
            this.undo = new undoClass(ref this.p);
            ArrayList handle = new ArrayList();
            handle.Add(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(frmMain.Ins), null, "picMain", new object[0], null, null, null)));
            byte depth = 0xff;
            Form owner = (Form) frmMain.Ins;
            this.g = new graphixClass_forForm(ref depth, ref handle, ref owner);
            byte count = unitCount;
            this.g.CreateBitmap(ref count, ref w, ref h);
            this.changeSize(ref w, ref h);
            this.canvasH = h;
            this.canvasW = w;
            this.guidX = cX;
            this.guidY = cY;
            this.pauses = new ArrayList();
            int lastFrame = this.totalFrame;
            for (int i = 0; i <= lastFrame; i++) {
                this.pauses.Add(new PauseClass(unitCount));
            }
            ((PauseClass) this.pauses[0])[0] = true;
            this.nowEdit = 0;
            this.nowFrame = 0;
            for (int j = 0; j <= UserDataCount - 1; j++) {
                this.userData[j] = new ArrayList();
            }
            int lastIndex = this.totalFrame - 1;
            for (int k = 0; k <= lastIndex; k++) {
                this.userData[0].Add("");
                this.userData[1].Add("");
                this.userData[2].Add("");
                this.userData[3].Add("");
            }
            for (int m = 0; m <= GHOST_COUNT - 1; m++) {
                this.Ghost[m] = new GhostClass();
            }
            this.groupSelect[0] = true;
            if (!this.isInit) {
                this.p.txtFocusArea.KeyDown += new KeyEventHandler(this.kDown);
                this.p.txtFocusArea.TextBox.MouseWheel += new MouseEventHandler(this.mWheel);
                ((PictureBox) NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(frmMain.Ins), null, "picMain", new object[0], null, null, null)).MouseMove += new MouseEventHandler(this.mMove);
                ((PictureBox) NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(frmMain.Ins), null, "picMain", new object[0], null, null, null)).MouseDown += new MouseEventHandler(this.mDown);
                ((PictureBox) NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(frmMain.Ins), null, "picMain", new object[0], null, null, null)).MouseUp += new MouseEventHandler(this.mUp);
                ((PictureBox) NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(frmMain.Ins), null, "picMain", new object[0], null, null, null)).MouseWheel += new MouseEventHandler(this.mWheel);
                this.isInit = true;
            }
        }

        public static object Ins {
            get {
                if (_ins == null) {
                    _ins = new MainClass();
                }
                return _ins;
            }
        }

        public void SubmitUndo() {
            this.undo.Undo();
            this.letData();
        }

        public void SubmitRedo() {
            this.undo.Redo();
            this.letData();
        }

        public void changeSize(ref int w, ref int h) {
            object[] arguments = new object[] { w, h };
            object[] args = arguments;
            bool[] copyBack = new bool[] { true, true };
            NewLateBinding.LateCall(RuntimeHelpers.GetObjectValue(frmMain.Ins), null, "changeSize", args, null, null, copyBack, true);
            if (copyBack[0]) {
                w = (int) Conversions.ChangeType(RuntimeHelpers.GetObjectValue(arguments[0]), typeof(int));
            }
            if (copyBack[1]) {
                h = (int) Conversions.ChangeType(RuntimeHelpers.GetObjectValue(arguments[1]), typeof(int));
            }
            ArrayList handle = new ArrayList();
            handle.Add(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(frmMain.Ins), null, "picMain", new object[0], null, null, null)));
            this.g.changeSize(ref handle);
        }

        private void mDown(object sender, MouseEventArgs e) {
            int x = (int) Math.Round((double) (((float) e.X) / this.screenRatio));
            int y = (int) Math.Round((double) (((float) e.Y) / this.screenRatio));
            object[] arguments = new object[] { this.nowEdit };
            object[] args = arguments;
            bool[] copyBack = new bool[] { true };
            object asset = NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(frmAsset.Ins), null, "a", new object[0], null, null, null)), null, "getAssetID", args, null, null, copyBack);
            if (copyBack[0]) {
                this.nowEdit = (int) Conversions.ChangeType(RuntimeHelpers.GetObjectValue(arguments[0]), typeof(int));
            }
            int texID = Conversions.ToInteger(asset);
            int size = Conversions.ToInteger(Operators.DivideObject(Operators.MultiplyObject(NewLateBinding.LateGet(null, typeof(Math), "Max", new object[] { RuntimeHelpers.GetObjectValue(this.g.get_texHeight(texID)), RuntimeHelpers.GetObjectValue(this.g.get_texWidth(texID)) }, null, null, null), ((PauseClass) this.pauses[this.nowFrame]).get_xScale(this.nowEdit) + ((PauseClass) this.pauses[this.nowFrame]).get_yScale(this.nowEdit)), 20));
            switch (this.hoverMode) {
                case CATCH_MOVE:
                case CATCH_MOVE_X:
                case CATCH_MOVE_Y:
                    this.catchMode = this.hoverMode;
                    this.catchX = (int) Math.Round(((PauseClass) this.pauses[this.nowFrame]).get_X(this.nowEdit));
                    this.catchY = (int) Math.Round(((PauseClass) this.pauses[this.nowFrame]).get_Y(this.nowEdit));
                    this.catchMemX = (int) Math.Round(((PauseClass) this.pauses[this.nowFrame]).get_X(this.nowEdit));
                    this.catchMemY = (int) Math.Round(((PauseClass) this.pauses[this.nowFrame]).get_Y(this.nowEdit));
                    this.lastX = this.catchX;
                    this.lastY = this.catchY;
                    return;

                case CATCH_ROTATE:
                    this.catchMode = CATCH_ROTATE;
                    this.catchMem = ((PauseClass) this.pauses[this.nowFrame]).get_Angle(this.nowEdit);
                    this.catchX = (int) Math.Round(((PauseClass) this.pauses[this.nowFrame]).get_X(this.nowEdit) + (size * 0.5));
                    this.catchY = (int) Math.Round(((PauseClass) this.pauses[this.nowFrame]).get_Y(this.nowEdit) + (size * 0.5));
                    this.lastX = this.catchMem;
                    return;

                case CATCH_SCALEX:
                    this.catchMode = CATCH_SCALEX;
                    this.catchX = x;
                    this.catchY = y;
                    this.catchMem = ((PauseClass) this.pauses[this.nowFrame]).get_Angle(this.nowEdit);
                    this.catchMemX = (int) Math.Round(((PauseClass) this.pauses[this.nowFrame]).get_xScale(this.nowEdit));
                    this.catchMemY = (int) Math.Round(((PauseClass) this.pauses[this.nowFrame]).get_yScale(this.nowEdit));
                    return;

                case CATCH_SCALEY:
                    this.catchMode = CATCH_SCALEY;
                    this.catchX = x;
                    this.catchY = y;
                    this.catchMem = ((PauseClass) this.pauses[this.nowFrame]).get_Angle(this.nowEdit);
                    this.catchMemX = (int) Math.Round(((PauseClass) this.pauses[this.nowFrame]).get_xScale(this.nowEdit));
                    this.catchMemY = (int) Math.Round(((PauseClass) this.pauses[this.nowFrame]).get_yScale(this.nowEdit));
                    return;
            }
            bool flag = false;
            int last = unitCount - 1;
            for (int i = 0; i <= last; i++) {
                if (Operators.ConditionalCompareObjectGreaterEqual(i, NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(frmAsset.Ins), null, "lstAsset", new object[0], null, null, null)), null, "Items", new object[0], null, null, null)), null, "Count", new object[0], null, null, null), false)) {
                    this.isHandleActivate = false;
                    break;
                }
                object[] bounds = new object[2];
                arguments = new object[] { i };
                copyBack = new bool[] { true };
                object heightID = NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(frmAsset.Ins), null, "a", new object[0], null, null, null)), null, "getAssetID", arguments, null, null, copyBack);
                if (copyBack[0]) {
                    i = (int) Conversions.ChangeType(RuntimeHelpers.GetObjectValue(arguments[0]), typeof(int));
                }
                bounds[0] = RuntimeHelpers.GetObjectValue(this.g.get_texHeight(Conversions.ToInteger(heightID)));
                arguments = new object[] { i };
                copyBack = new bool[] { true };
                object widthID = NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(frmAsset.Ins), null, "a", new object[0], null, null, null)), null, "getAssetID", arguments, null, null, copyBack);
                if (copyBack[0]) {
                    i = (int) Conversions.ChangeType(RuntimeHelpers.GetObjectValue(arguments[0]), typeof(int));
                }
                bounds[1] = RuntimeHelpers.GetObjectValue(this.g.get_texWidth(Conversions.ToInteger(widthID)));
                size = Conversions.ToInteger(Operators.DivideObject(Operators.MultiplyObject(NewLateBinding.LateGet(null, typeof(Math), "Max", bounds, null, null, null), ((PauseClass) this.pauses[this.nowFrame]).get_xScale(i) + ((PauseClass) this.pauses[this.nowFrame]).get_yScale(i)), 40));
                int centerX = (int) Math.Round(((PauseClass) this.pauses[this.nowFrame]).get_X(i) + size);
                int centerY = (int) Math.Round(((PauseClass) this.pauses[this.nowFrame]).get_Y(i) + size);
                if (Conversions.ToBoolean(Operators.AndObject(((x - centerX) * (x - centerX)) + ((y - centerY) * (y - centerY)) <= (size * size), Operators.CompareObjectNotEqual(i, NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(frmAsset.Ins), null, "lstAsset", new object[0], null, null, null)), null, "SelectedIndex", new object[0], null, null, null), false)))) {
                    NewLateBinding.LateSetComplex(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(frmAsset.Ins), null, "lstAsset", new object[0], null, null, null)), null, "SelectedIndex", new object[] { i }, null, null, false, true);
                    this.isHandleActivate = true;
                    flag = true;
                    break;
                }
            }
            this.blt(this.nowFrame);
        }

        private void mUp(object sender, MouseEventArgs e) {
            if (this.catchMode > 0) {
                this.catchMode = -1;
                switch (this.hoverMode) {
                    case CATCH_MOVE:
                    case CATCH_MOVE_X:
                    case CATCH_MOVE_Y:
                        if ((this.catchMemX != ((PauseClass) this.pauses[this.nowFrame]).get_X(this.nowEdit)) || (this.catchMemY != ((PauseClass) this.pauses[this.nowFrame]).get_Y(this.nowEdit))) {
                            this.undo.doTransNode(this.catchMemX, this.catchMemY, this.nowEdit, this.nowFrame);
                            ((PauseClass) this.pauses[this.nowFrame]).rX[this.nowEdit] = (int) Math.Round(((PauseClass) this.pauses[this.nowFrame]).rX[this.nowEdit] + (((PauseClass) this.pauses[this.nowFrame]).get_X(this.nowEdit) - this.catchMemX));
                            ((PauseClass) this.pauses[this.nowFrame]).rY[this.nowEdit] = (int) Math.Round(((PauseClass) this.pauses[this.nowFrame]).rY[this.nowEdit] + (((PauseClass) this.pauses[this.nowFrame]).get_Y(this.nowEdit) - this.catchMemY));
                        }
                        ((PauseClass) this.pauses[this.nowFrame])[((PauseClass) this.pauses[this.nowFrame]).tlGroup[this.nowEdit]] = true;
                        break;

                    case CATCH_ROTATE:
                        if (this.catchMem != ((PauseClass) this.pauses[this.nowFrame]).get_Angle(this.nowEdit)) {
                            this.undo.doRotateNode(this.catchMem, this.nowEdit, this.nowFrame);
                            ((PauseClass) this.pauses[this.nowFrame]).rAngle[this.nowEdit] = ((PauseClass) this.pauses[this.nowFrame]).rAngle[this.nowEdit] + (((PauseClass) this.pauses[this.nowFrame]).get_Angle(this.nowEdit) - this.catchMem);
                        }
                        ((PauseClass) this.pauses[this.nowFrame])[((PauseClass) this.pauses[this.nowFrame]).tlGroup[this.nowEdit]] = true;
                        break;

                    case CATCH_SCALEX:
                    case CATCH_SCALEY:
                        if ((this.catchMemX != ((PauseClass) this.pauses[this.nowFrame]).get_xScale(this.nowEdit)) || (this.catchMemY != ((PauseClass) this.pauses[this.nowFrame]).get_yScale(this.nowEdit))) {
                            this.undo.doScaleNode(this.catchMemX, this.catchMemY, this.nowEdit, this.nowFrame);
                        }
                        ((PauseClass) this.pauses[this.nowFrame])[((PauseClass) this.pauses[this.nowFrame]).tlGroup[this.nowEdit]] = true;
                        break;
                }
                this.blt(this.nowFrame);
                ((frmFrame) frmFrame.Ins).refreshTimeline();
                if (this.isInterpolate) {
                    this.linearInterpolate();
                }
            }
            this.p.txtFocusArea.Focus();
        }
    }
}
