using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.IO;

namespace Xprite {
    public class graphixClass_forForm : IDisposable {
        // graphix clss  for WinForm (PictureBox)
        private Form _frm;
        private Bitmap[] _ctrl;
        private Bitmap[] _tex;
        //shows BitMap as a silhouette
        private Bitmap[] _texShadow;

        private Graphics[] _g;
        private Bitmap priSur;
        private Graphics flipG;
        private Graphics[] _trans;
        private Rectangle _RECT;
        private Pen _p;
        private SolidBrush _b;
        private Color _key;
        private Font _fnt;
        private int _texCount;
        private string[] _texName;
        private bool[] _texEnable;

        //for new effect
        private Bitmap[] _fxTex;
        public int fxCount = 0;



        private System.Collections.ArrayList _picBox;
        private System.Drawing.Imaging.ColorMatrix _cMatrix;
        private System.Drawing.Imaging.ImageAttributes _iAttr;

        private Point[] fixedPoints;
        private Rectangle fixedRect;

        private matrix22Class transMatrix;
        private matrix22Class transMatrix_invert;

        private int screenW;
        private int screenH;

        //---------------------
        //for fx rendering
        private const double PI = System.Math.PI;

        public graphixClass_forForm(ref byte depth, ref System.Collections.ArrayList picBoxes, ref Form owner) {
            this._frm = owner;
            this._picBox = picBoxes;
            this._ctrl = new Bitmap[picBoxes.Count];
            this._g = new Graphics[picBoxes.Count];
            this._texCount = depth;
            this._tex = new Bitmap[depth];
            this._texShadow = new Bitmap[depth];
            this._trans = new Graphics[depth];
            this._texName = new string[depth];
            this._texEnable = new bool[depth];
            this._p = new Pen(Color.Black);
            this._b = new SolidBrush(Color.Black);
            this._key = Color.FromArgb(255, 255, 0, 255);
            this._fnt = new Font(FontFamily.GenericSansSerif, 9);
            this._cMatrix = new System.Drawing.Imaging.ColorMatrix();
            this._iAttr = new System.Drawing.Imaging.ImageAttributes();
            this.transMatrix = new matrix22Class();
            this.transMatrix.invertPrepare();
            this.rigR = 16;
            //effect texture : a blank triangle (0,0)-(64,0)-(0,64) tinted by setColor
            this.fixedRect = new Rectangle(0, 0, 64, 64);
            this.fixedPoints = new Point[] { new Point(0, 0), new Point(64, 0), new Point(0, 64) };
            this.fxCount = 1;
            this._fxTex = new Bitmap[this.fxCount * 2];
            for (int i = 0; i <= this._fxTex.Length - 1; i++) {
                this._fxTex[i] = new Bitmap(64, 64);
                using (Graphics fxG = Graphics.FromImage(this._fxTex[i])) {
                    fxG.FillPolygon(Brushes.White, this.fixedPoints);
                }
            }
        }

        public void drawEffect(int fxType, Point[] ps, float A, float R, float G ,float B) {
            if (fxType ==-1) { return; }
            //draw triangle
            int ctrlIndex = 0;
            drawTriangle(ref ctrlIndex, fxType * 2 + 0, ps[1].X, ps[1].Y, ps[0].X, ps[0].Y, ps[2].X, ps[2].Y, A, R, G, B);
            ctrlIndex = 0;
            drawTriangle(ref ctrlIndex, fxType * 2 + 1, ps[0].X, ps[0].Y, ps[3].X, ps[3].Y, ps[2].X, ps[2].Y, A, R, G, B);


        }

        public void transEffect(int toIndex, int fxType, Point[] ps, float A, float R, float G, float B) {
            if (fxType == -1) { return; }
            //draw triangle
            transTriangle(ref toIndex, fxType * 2 + 0, ps[1].X, ps[1].Y, ps[0].X, ps[0].Y, ps[2].X, ps[2].Y, A, R, G, B);
            transTriangle(ref toIndex, fxType * 2 + 1, ps[0].X, ps[0].Y, ps[3].X, ps[3].Y, ps[2].X, ps[2].Y, A, R, G, B);
        }


        private void drawTriangle(ref int ctrlIndex, int index, int x1, int y1, int x2, int y2, int x3, int y3
            , float cA, float cR, float cG, float cB
            )
        {
            float lx1, ly1, lx2, ly2;
            lx1 = x2 - x1;
            ly1 = y2 - y1;
            lx2 = x3 - x1;
            ly2 = y3 - y1;

            /*
             * magic code : (img_w/this_w,img_h/this_h)
             * a little bit confused why files is smaller by +0.04
             * ( 1.04 = this_w/img_w )
             */
            transMatrix.v11 = 64;
            transMatrix.v12 = 0;
            transMatrix.v21 = 0;
            transMatrix.v22 = 64;

            transMatrix_invert = transMatrix.getInvert();

            float a, b, c, d;
            a = (float)(System.Convert.ToDouble(transMatrix_invert.v11) * lx1 + System.Convert.ToDouble(transMatrix_invert.v12) * lx2 * 1.04);
            b = (float)(System.Convert.ToDouble(transMatrix_invert.v21) * lx1 + System.Convert.ToDouble(transMatrix_invert.v22) * lx2 * 1.04);
            c = (float)(System.Convert.ToDouble(transMatrix_invert.v11) * ly1 + System.Convert.ToDouble(transMatrix_invert.v12) * ly2 * 1.04);
            d = (float)(System.Convert.ToDouble(transMatrix_invert.v21) * ly1 + System.Convert.ToDouble(transMatrix_invert.v22) * ly2 * 1.04);

            //---

            try
            {
                this._g[ctrlIndex].Transform = new System.Drawing.Drawing2D.Matrix(a, c, b, d, x1, y1);
                resetAlpha();
                setAlpha(cA / 255);
                setColor(cR / 255.0f, cG / 255.0f, cB / 255.0f);

                //libgdiplus ignores the world transform when drawing onto points: draw onto the same rectangle
                this._g[ctrlIndex].DrawImage(this._fxTex[index], fixedRect, fixedRect.X, fixedRect.Y, fixedRect.Width, fixedRect.Height, GraphicsUnit.Pixel, this._iAttr);
            }
            catch (Exception e) { }
            this._g[ctrlIndex].ResetTransform();
        }
        private void transTriangle(ref int toIndex, int index, int x1, int y1, int x2, int y2, int x3, int y3
            , float cA, float cR, float cG, float cB
            )
        {
            float lx1, ly1, lx2, ly2;
            lx1 = x2 - x1;
            ly1 = y2 - y1;
            lx2 = x3 - x1;
            ly2 = y3 - y1;

            /*
             * magic code : (img_w/this_w,img_h/this_h)
             * a little bit confused why files is smaller by +0.04
             * ( 1.04 = this_w/img_w )
             */
            transMatrix.v11 = 64;
            transMatrix.v12 = 0;
            transMatrix.v21 = 0;
            transMatrix.v22 = 64;

            transMatrix_invert = transMatrix.getInvert();

            float a, b, c, d;
            a = (float)(System.Convert.ToDouble(transMatrix_invert.v11) * lx1 + System.Convert.ToDouble(transMatrix_invert.v12) * lx2 * 1.04);
            b = (float)(System.Convert.ToDouble(transMatrix_invert.v21) * lx1 + System.Convert.ToDouble(transMatrix_invert.v22) * lx2 * 1.04);
            c = (float)(System.Convert.ToDouble(transMatrix_invert.v11) * ly1 + System.Convert.ToDouble(transMatrix_invert.v12) * ly2 * 1.04);
            d = (float)(System.Convert.ToDouble(transMatrix_invert.v21) * ly1 + System.Convert.ToDouble(transMatrix_invert.v22) * ly2 * 1.04);

            //---

            try
            {
                this._trans[toIndex].Transform = new System.Drawing.Drawing2D.Matrix(a, c, b, d, x1, y1);
                resetAlpha();
                setAlpha(cA / 255);
                setColor(cR / 255.0f, cG / 255.0f, cB / 255.0f);

                //libgdiplus ignores the world transform when drawing onto points: draw onto the same rectangle
                this._trans[toIndex].DrawImage(this._fxTex[index], fixedRect, fixedRect.X, fixedRect.Y, fixedRect.Width, fixedRect.Height, GraphicsUnit.Pixel, this._iAttr);
            }
            catch (Exception e) { }
            this._trans[toIndex].ResetTransform();
        }

        //---------

        public void setInterpolateMode(int ModeID) {
            switch (ModeID)
            {
                case 0:
                    _g[0].InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bilinear;
                    break;
                case 1:
                    _g[0].InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
                    break;
                case 2:
                    _g[0].InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                    break;
                case 3:
                    _g[0].InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    break;
                default:
                    _g[0].InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bilinear;
                    break;
            }
        }
        public int getInterpolateMode()
        {
            switch (_g[0].InterpolationMode)
            {
                case System.Drawing.Drawing2D.InterpolationMode.Bilinear:
                    return 0;
                case System.Drawing.Drawing2D.InterpolationMode.Bicubic:
                    return 1;
                case System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor:
                    return 2;
                case System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic:
                    return 3;
                default:
                    return 0;
            }
        }
        public void changeSize(ref System.Collections.ArrayList picBoxes) {
            // change "buffertex" Graphic Object ( create or remake )  if PictureBox SIZE updated.
            int _LastIndex;
            _LastIndex = picBoxes.Count - 1;
            for (int _i = 0; _i <= _LastIndex; _i++)
            {
                if (this._g[_i] != null) { this._g[_i].Dispose(); priSur.Dispose(); }
                priSur = new System.Drawing.Bitmap(((System.Windows.Forms.PictureBox)(this._picBox[_i])).Width, ((System.Windows.Forms.PictureBox)(this._picBox[_i])).Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                this._g[_i] = Graphics.FromImage(priSur);
                if (this._ctrl[_i] != null) { flipG.Dispose(); this._ctrl[_i].Dispose(); }
                this._ctrl[_i] = new System.Drawing.Bitmap(((System.Windows.Forms.PictureBox)(this._picBox[_i])).Width, ((System.Windows.Forms.PictureBox)(this._picBox[_i])).Height, System.Drawing.Imaging.PixelFormat.Format32bppRgb);
                ((System.Windows.Forms.PictureBox)(this._picBox[_i])).Image = this._ctrl[_i];
                flipG = System.Drawing.Graphics.FromImage(((System.Windows.Forms.PictureBox)(this._picBox[_i])).Image);
                this.screenW = ((System.Windows.Forms.PictureBox)(this._picBox[_i])).Width;
                this.screenH = ((System.Windows.Forms.PictureBox)(this._picBox[_i])).Height;
            }
        }
        //ratioを保ったままで画面の再描画
        public void changeRatio(ref System.Collections.ArrayList picBoxes)
        {
            int _LastIndex;
            _LastIndex = picBoxes.Count - 1;
            for (int _i = 0; _i <= _LastIndex; _i++)
            {
                if (this._ctrl[_i] != null) { flipG.Dispose(); this._ctrl[_i].Dispose(); }
                this._ctrl[_i] = new System.Drawing.Bitmap(((System.Windows.Forms.PictureBox)(this._picBox[_i])).Width, ((System.Windows.Forms.PictureBox)(this._picBox[_i])).Height, System.Drawing.Imaging.PixelFormat.Format32bppRgb);
                ((System.Windows.Forms.PictureBox)(this._picBox[_i])).Image = this._ctrl[_i];
                flipG = System.Drawing.Graphics.FromImage(((System.Windows.Forms.PictureBox)(this._picBox[_i])).Image);
                this.screenW = ((System.Windows.Forms.PictureBox)(this._picBox[_i])).Width;
                this.screenH = ((System.Windows.Forms.PictureBox)(this._picBox[_i])).Height;
            }

        }
        public void refresh() {
            // apply Graphic change on screen.
            Point[] _ptl = { new Point(0, 0), new Point(screenW, 0), new Point(0, screenH) };
            this.flipG.DrawImage(priSur, _ptl);
            ((System.Windows.Forms.PictureBox)(this._picBox[0])).Refresh();
        }
        public bool loadPic(ref string path, byte Index) {
            if (Index >= _texCount) { return false; }
            if (!System.IO.File.Exists(path))
            {
                return false;
            }
            else
            {
                if (System.String.CompareOrdinal(Microsoft.VisualBasic.Strings.LCase(Microsoft.VisualBasic.Strings.Right(path, 4)), ".bmp") != 0 & System.String.CompareOrdinal(Microsoft.VisualBasic.Strings.LCase(Microsoft.VisualBasic.Strings.Right(path, 4)), ".png") != 0)
                {
                    return false;
                }
                else
                {
                    if (this._tex[Index] != null)
                    {
                        this._tex[Index].Dispose();
                        if (this._texShadow[Index] != null) { this._texShadow[Index].Dispose(); }
                    }
                    this._tex[Index] = new System.Drawing.Bitmap(path);
                    if (_trans[Index] != null) {
                        _trans[Index].Dispose();
                        _trans[Index] = null;
                    }

                    this._tex[Index].MakeTransparent(this._key);
                    this._trans[Index] = Graphics.FromImage(this._tex[Index]);
                    this._texName[Index] = path;
                    this._texEnable[Index] = true;
                    makeShadowImg(Index);
                    return true;
                }
            }
        }
        public int AddPic(ref string path) {
            int _i;
            int _outIndex = 0; //returns picToTex Array Index

            for (_i = 0; _i <= (this._texEnable.Length - 1); ++_i)
            {
                if (!this._texEnable[_i])
                {
                    _outIndex = _i;
                    break;
                }
                if (_i == this._texEnable.Length - 1) { return -1; }
            }

            if (!System.IO.File.Exists(path))
            {
                if (this._tex[_outIndex] != null)
                {
                    this._tex[_outIndex].Dispose();
                }
                this._tex[_outIndex] = new System.Drawing.Bitmap(64, 64);
                this._trans[_outIndex] = Graphics.FromImage(this._tex[_outIndex]);

                this._trans[_outIndex].FillRectangle(System.Drawing.Brushes.Black, 0, 0, 64, 64);
                this._trans[_outIndex].DrawString("NOT FOUND", this._fnt, System.Drawing.Brushes.White, 4, 4);
                this._tex[_outIndex].MakeTransparent(this._key);
                this._texName[_outIndex] = path;
                this._texEnable[_outIndex] = true;
                makeShadowImg(_outIndex);

                return -200 - _outIndex;
            }
            else
            {
                if (System.String.CompareOrdinal(Microsoft.VisualBasic.Strings.LCase(Microsoft.VisualBasic.Strings.Right(path, 4)), ".bmp") != 0 & System.String.CompareOrdinal(Microsoft.VisualBasic.Strings.LCase(Microsoft.VisualBasic.Strings.Right(path, 4)), ".png") != 0)
                {
                    return -3;
                }
                else
                {
                    if (this._tex[_outIndex] != null)
                    {
                        this._tex[_outIndex].Dispose();
                    }
                    if (this._trans[_outIndex] != null) {
                        this._trans[_outIndex].Dispose();
                        this._trans[_outIndex] = null;
                    }

                    System.Drawing.Bitmap _tmpTex = new System.Drawing.Bitmap(path);

                    if (_tmpTex.Width > _tmpTex.Height)
                    {
                        //W>H
                        this._tex[_outIndex] = new System.Drawing.Bitmap(_tmpTex.Width, _tmpTex.Width);
                        this._trans[_outIndex] = Graphics.FromImage(this._tex[_outIndex]);
                        this._trans[_outIndex].DrawImage(_tmpTex, 0, System.Convert.ToInt32(_tmpTex.Width * 0.5 - _tmpTex.Height * 0.5), _tmpTex.Width, _tmpTex.Height);
                    }
                    else
                    {
                        // H>W (or W=H)
                        this._tex[_outIndex] = new System.Drawing.Bitmap(_tmpTex.Height, _tmpTex.Height);
                        this._trans[_outIndex] = Graphics.FromImage(this._tex[_outIndex]);
                        this._trans[_outIndex].DrawImage(_tmpTex, System.Convert.ToInt32(_tmpTex.Height * 0.5 - _tmpTex.Width * 0.5), 0, _tmpTex.Width, _tmpTex.Height);
                    }
                    _tmpTex.Dispose();
                    this._tex[_outIndex].MakeTransparent(this._key);
                    this._texName[_outIndex] = path;
                    this._texEnable[_outIndex] = true;
                    makeShadowImg(_outIndex);

                    return _outIndex;
                }
            }
        }
        //load Picture into a given slot
        public void LoadAsset(int index, string path)
        {
		if (this._tex[index] != null)
		{
			this._tex[index].Dispose();
			if (this._texShadow[index] != null) { this._texShadow[index].Dispose(); }
		}
		if (this._trans[index] != null) {
			this._trans[index].Dispose();
			this._trans[index] = null;
		}

		System.Drawing.Bitmap _tmpTex = new System.Drawing.Bitmap(path);

		if (_tmpTex.Width > _tmpTex.Height)
		{
			//W>H
			this._tex[index] = new System.Drawing.Bitmap(_tmpTex.Width, _tmpTex.Width);
			this._trans[index] = Graphics.FromImage(this._tex[index]);
			this._trans[index].DrawImage(_tmpTex, 0, System.Convert.ToInt32(_tmpTex.Width * 0.5 - _tmpTex.Height * 0.5), _tmpTex.Width, _tmpTex.Height);
		}
		else
		{
			// H>W (or W=H)
			this._tex[index] = new System.Drawing.Bitmap(_tmpTex.Height, _tmpTex.Height);
			this._trans[index] = Graphics.FromImage(this._tex[index]);
			this._trans[index].DrawImage(_tmpTex, System.Convert.ToInt32(_tmpTex.Height * 0.5 - _tmpTex.Width * 0.5), 0, _tmpTex.Width, _tmpTex.Height);
		}
		_tmpTex.Dispose();
		this._tex[index].MakeTransparent(this._key);
		this._texName[index] = path;
		this._texEnable[index] = true;
		makeShadowImg(index);
        }



        [System.Runtime.CompilerServices.IndexerName("textureBMP")]
        public Object this[int index]
        {
            get
            {
                return this._tex[index];
            }
        }
        public void removePic(int Index) {
            if (Index == -1)
            {
                return;
            }
            this._texEnable[Index] = false;
        }
        public void Cls(ref int ctrlIndex, ref System.Drawing.Color c) {
            this._g[ctrlIndex].Clear(c);
        }
        public void bltPic(ref int ctrlIndex, ref System.Byte texIndex, ref int X, ref int Y, ref int L, ref int T, ref int W, ref int H) {
            _RECT.X = L;
            _RECT.Y = T;
            _RECT.Width = W;
            _RECT.Height = H;
            this._g[ctrlIndex].DrawImage(this._tex[texIndex], X, Y, this._RECT, GraphicsUnit.Pixel);
        }
        public void CreateBitmap(ref System.Byte index, ref int W, ref int H) {
            if (this._tex[index] != null)
            {
                this._tex[index].Dispose();
                this._tex[index] = null;
            }

            this._tex[index] = new System.Drawing.Bitmap(W, H, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            if (_trans[index] != null) {
                _trans[index].Dispose();
                _trans[index] = null;
            }

            this._trans[index] = Graphics.FromImage(this._tex[index]);

        }
        public void TextureFill(System.Byte index, System.Drawing.Color c) {
            if (this._tex[index] == null) { return; }
            using (SolidBrush _fill = new SolidBrush(c)) { this._trans[index].FillRectangle(_fill, 0, 0, this._tex[index].Width, this._tex[index].Height); }
        }
        public void FlushTexture(System.Byte index) {
            // warning for ARGB, it takes more long time
            System.Drawing.Imaging.BitmapData _bmpDta;
            byte[] _bits = new byte[this._tex[index].Width * this._tex[index].Height * 4 + 1];
            _bmpDta = this._tex[index].LockBits(new System.Drawing.Rectangle(0, 0, this._tex[index].Width, this._tex[index].Height), System.Drawing.Imaging.ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            System.Runtime.InteropServices.Marshal.Copy(_bits, 0, _bmpDta.Scan0, _bits.Length - 1);
            this._tex[index].UnlockBits(_bmpDta);
        }
        //24bit用の不便な機能
        private void setIntensity(float w) {
            float i = (float)(w * 0.1);
            _cMatrix.Matrix00 = i;
            _cMatrix.Matrix11 = i;
            _cMatrix.Matrix22 = i;
            _iAttr.SetColorMatrix(this._cMatrix);
        }
        public void setColor(float R, float G, float B) {
            _cMatrix.Matrix00 = R;
            _cMatrix.Matrix11 = G;
            _cMatrix.Matrix22 = B;
            _iAttr.SetColorMatrix(this._cMatrix);
        }
        public void setAlpha(float ratio) {
            _cMatrix.Matrix33 = _cMatrix.Matrix33 * ratio;
            _iAttr.SetColorMatrix(this._cMatrix);
        }
        public void resetAlpha() {
            _cMatrix.Matrix33 = 1.0f;
            _iAttr.SetColorMatrix(this._cMatrix);
        }

        public void transPicEx(ref int toIndex, ref int texIndex, ref int X, ref int Y, ref int L, ref int T, ref int W, ref int H, ref float xScale, ref float yScale, ref float Angle, ref int Intensity) {
            if (texIndex > _texCount - 1 | texIndex < 0) { return; }
            if (this._tex[texIndex] == null) { return; }
            if (xScale == 0 | yScale == 0) { return; }
            _RECT.X = L;
            _RECT.Y = T;
            _RECT.Width = W;
            _RECT.Height = H;
            _trans[toIndex].TranslateTransform(
                System.Convert.ToSingle(X - (System.Math.Sqrt(System.Math.Pow(_RECT.Width * xScale, 2) + System.Math.Pow(_RECT.Height * yScale, 2)) / 2d) * System.Math.Cos(PI * (Angle + 45) / 180d) + _RECT.Width * xScale / 2),
                System.Convert.ToSingle(Y - (System.Math.Sqrt(System.Math.Pow(_RECT.Width * xScale, 2) + System.Math.Pow(_RECT.Height * yScale, 2)) / 2d) * System.Math.Sin(PI * (Angle + 45) / 180d) + _RECT.Height * yScale / 2));
            _trans[toIndex].RotateTransform(Angle);
            _trans[toIndex].ScaleTransform(xScale, yScale);
            //libgdiplus ignores the world transform when drawing onto points: draw onto the same rectangle
            _trans[toIndex].DrawImage(this._tex[texIndex], new Rectangle(0, 0, W, H), L, T, W, H, GraphicsUnit.Pixel, _iAttr);
            _trans[toIndex].ResetTransform();
        }
        public Point[] bltPicEx(ref int ctrlIndex, ref int texIndex, ref int X, ref int Y, ref int L, ref int T, ref int W, ref int H, ref float xScale, ref float yScale, ref float Angle, ref int Intensity, bool isShadow) {

            if (texIndex > _texCount - 1 | texIndex < 0) { return null; }
            if (this._tex[texIndex] == null) { return null; }
            if (xScale == 0 | yScale == 0) { return null; }
            _RECT.X = L;
            _RECT.Y = T;
            _RECT.Width = W;
            _RECT.Height = H;

            this._g[ctrlIndex].TranslateTransform(
                System.Convert.ToSingle(X - (System.Math.Sqrt(System.Math.Pow(_RECT.Width * xScale, 2) + System.Math.Pow(_RECT.Height * yScale, 2)) / 2d) * System.Math.Cos(PI * (Angle + 45) / 180d) + _RECT.Width * xScale / 2),
                System.Convert.ToSingle(Y - (System.Math.Sqrt(System.Math.Pow(_RECT.Width * xScale, 2) + System.Math.Pow(_RECT.Height * yScale, 2)) / 2d) * System.Math.Sin(PI * (Angle + 45) / 180d) + _RECT.Height * yScale / 2));
            this._g[ctrlIndex].RotateTransform(Angle);
            this._g[ctrlIndex].ScaleTransform(xScale, yScale);

            Point[] arr = new Point[] { new Point(0, 0), 
                new Point(this._tex[texIndex].Width, 0),
                new Point(this._tex[texIndex].Width, this._tex[texIndex].Height), 
                new Point(0, this._tex[texIndex].Height)};
            //libgdiplus lacks Graphics.TransformPoints: the world matrix gives the same corners
            this._g[ctrlIndex].Transform.TransformPoints(arr);

            if (isShadow == false)
            {
                this._g[ctrlIndex].DrawImage(this._tex[texIndex], new Rectangle(0, 0, W, H), L, T, W, H, GraphicsUnit.Pixel, _iAttr);
            }
            else
            {
                this._g[ctrlIndex].DrawImage(this._texShadow[texIndex], new Rectangle(0, 0, W, H), L, T, W, H, GraphicsUnit.Pixel, _iAttr);
            }
            this._g[ctrlIndex].ResetTransform();
            return arr;
        }
        public System.Drawing.PointF[] getBB(ref int ctrlIndex, ref int texIndex, ref int X, ref int Y, ref int L, ref int T, ref int W, ref int H, ref float xScale, ref float yScale, ref float Angle, ref int Intensity)
        {
            if (texIndex > _texCount - 1 | texIndex == -1) { return null; }
            if (this._tex[texIndex] == null) { return null; }
            if (xScale == 0 | yScale == 0) { return null; }
            _RECT.X = L;
            _RECT.Y = T;
            _RECT.Width = W;
            _RECT.Height = H;

            this._g[ctrlIndex].TranslateTransform(
                System.Convert.ToSingle(X - (System.Math.Sqrt(System.Math.Pow(_RECT.Width * xScale, 2) + System.Math.Pow(_RECT.Height * yScale, 2)) / 2d) * System.Math.Cos(PI * (Angle + 45) / 180d) + _RECT.Width * xScale / 2),
                System.Convert.ToSingle(Y - (System.Math.Sqrt(System.Math.Pow(_RECT.Width * xScale, 2) + System.Math.Pow(_RECT.Height * yScale, 2)) / 2d) * System.Math.Sin(PI * (Angle + 45) / 180d) + _RECT.Height * yScale / 2));
            this._g[ctrlIndex].RotateTransform(Angle);
            this._g[ctrlIndex].ScaleTransform(xScale, yScale);

            Point[] arr = new Point[] { new Point(0, 0), 
                new Point(this._tex[texIndex].Width, 0),
                new Point(this._tex[texIndex].Width, this._tex[texIndex].Height), 
                new Point(0, this._tex[texIndex].Height)};
            PointF[] arrF = new PointF[] { arr[0], arr[1], arr[2], arr[3] };
            //libgdiplus lacks Graphics.TransformPoints: the world matrix gives the same corners
            this._g[ctrlIndex].Transform.TransformPoints(arrF);

            this._g[ctrlIndex].ResetTransform();
            return arrF;
        }

        public Point AffineConv(float X, float Y, int offX, int offY, float tX, float tY, float scaleX, float scaleY, int angle) {
            double[] Vector = new double[3];
            double[,] newMat = new double[3, 3],
                ZMat = new double[3, 3],
                tMat = new double[3, 3],
                rMat = new double[3, 3];
            Point outPut = new Point();

            Vector[0] = offX;
            Vector[1] = offY;
            Vector[2] = 1;

            for (int i = 0; i <= 2; i++)
            {
                for (int j = 0; j <= 2; j++)
                {
                    if (i == j)
                    {
                        newMat[i, j] = 1;
                        ZMat[i, j] = 1;
                        tMat[i, j] = 1;
                        rMat[i, j] = 1;
                    }
                    else
                    {
                        newMat[i, j] = 0;
                        ZMat[i, j] = 0;
                        tMat[i, j] = 0;
                        rMat[i, j] = 0;
                    }
                }
            }


            scaleX = (float)(scaleX * 0.1);
            scaleY = (float)(scaleY * 0.1);

            // Matrix A : Transer
            tMat[0, 2] = X - (System.Math.Sqrt(System.Math.Pow(offX * scaleX, 2) + System.Math.Pow(offY * scaleY, 2)) / 2d) * System.Math.Cos(PI * (angle + 45) / 180d) + offX * scaleX / 2;
            tMat[1, 2] = Y - (System.Math.Sqrt(System.Math.Pow(offX * scaleX, 2) + System.Math.Pow(offY * scaleY, 2)) / 2d) * System.Math.Sin(PI * (angle + 45) / 180d) + offY * scaleY / 2;
            // Matrix B : Scale
            ZMat[0, 0] = scaleX;
            ZMat[1, 1] = scaleY;
            // Matrix C : Rotate
            rMat[0, 0] = System.Math.Cos(PI * angle / 180d);
            rMat[1, 0] = System.Math.Sin(PI * angle / 180d);
            rMat[0, 1] = System.Math.Sin(PI * angle / 180d) * (-1);
            rMat[1, 1] = System.Math.Cos(PI * angle / 180d);

            // mul above Matrices
            newMat = mulMatrix(tMat, rMat);
            newMat = mulMatrix(newMat, ZMat);

            outPut.X = (int)Math.Round(((Vector[0] * newMat[0, 0]) + (Vector[1] * newMat[0, 1]) + (Vector[2] * newMat[0, 2])));
            outPut.Y = (int)Math.Round(((Vector[0] * newMat[1, 0]) + (Vector[1] * newMat[1, 1]) + (Vector[2] * newMat[1, 2])));

            return outPut;
        }
        public double[,] mulMatrix(double[,] A, double[,] B) {
            double[,] outM = new double[3, 3];

            for (int i = 0; i <= 2; i++)
            {
                for (int j = 0; j <= 2; j++)
                {
                    double sumTmp = 0;
                    for (int k = 0; k <= 2; k++)
                    {
                        sumTmp += A[i, k] * B[k, j];
                    }
                    outM[i, j] = sumTmp;
                }
            }
            return outM;
        }

        public void bltText(ref int ctrlIndex, ref string str, ref int X, ref int Y, ref System.Byte A, ref System.Byte R, ref System.Byte G, ref System.Byte B)
        {
            this._b.Color = System.Drawing.Color.FromArgb(A, R, G, B);
            this._g[ctrlIndex].DrawString(str, _fnt, _b, X, Y);
        }
        public void bltLine(ref int ctrlIndex, ref float X, ref float Y, ref float X2, ref float Y2, ref System.Byte A, ref System.Byte R, ref System.Byte G, ref System.Byte B) {
            this._p.Color = System.Drawing.Color.FromArgb(A, R, G, B);

            this._g[ctrlIndex].DrawLine(this._p, X, Y, X2, Y2);
        }
        public void bltLineB(ref int ctrlIndex, ref float X, ref float Y, ref float X2, ref float Y2, ref System.Byte A, ref System.Byte R, ref System.Byte G, ref System.Byte B) {
            this._p.Color = System.Drawing.Color.FromArgb(A, R, G, B);
            this._p.Width = 2;
            this._g[ctrlIndex].DrawLine(this._p, X, Y, X2, Y2);
            this._p.Width = 1;
        }
        public void bltCircle(ref int ctrlIndex, ref float X, ref float Y, ref int rR, ref System.Byte A, ref System.Byte R, ref System.Byte G, ref System.Byte B) {
            _p.Color = Color.FromArgb(A, R, G, B);
            _p.Width = 2;
            _g[ctrlIndex].DrawEllipse(_p, X, Y, rR, rR);
            _p.Width = 1;
        }
        public void bltEllipse(ref int ctrlIndex, ref float X, ref float Y, ref int W, ref int H, ref System.Byte A, ref System.Byte R, ref System.Byte G, ref System.Byte B) {
            this._b.Color = System.Drawing.Color.FromArgb(A, R, G, B);

            this._g[ctrlIndex].FillEllipse(this._b, X, Y, W, H);
        }
        public void bltBox(ref int ctrlIndex, ref float X, ref float Y, ref int W, ref int H, ref System.Byte A, ref System.Byte R, ref System.Byte G, ref System.Byte B) {
            this._b.Color = System.Drawing.Color.FromArgb(A, R, G, B);

            this._g[ctrlIndex].FillRectangle(this._b, X, Y, W, H);
        }
        public void bltPath(ref int ctrlIndex, ref Point[] Points, ref System.Byte A, ref System.Byte R, ref System.Byte G, ref System.Byte B) {
            this._b.Color = System.Drawing.Color.FromArgb(A, R, G, B);

            System.Drawing.Drawing2D.GraphicsPath _gp = new System.Drawing.Drawing2D.GraphicsPath();
            _gp.AddLines(Points);
            this._g[ctrlIndex].FillPath(this._b, _gp);
            _gp.Dispose();
        }
        public void transPath(ref int Index, ref Point[] Points, ref System.Byte A, ref System.Byte R, ref System.Byte G, ref System.Byte B) {
            this._b.Color = System.Drawing.Color.FromArgb(A, R, G, B);

            System.Drawing.Drawing2D.GraphicsPath _gp = new System.Drawing.Drawing2D.GraphicsPath();
            _gp.AddLines(Points);
            this._trans[Index].FillPath(this._b, _gp);
            _gp.Dispose();
        }

        //-----------------
        public System.Drawing.Color getPixelColor(ref System.Byte texIndex, ref int X, ref int Y) {
            System.Drawing.Color outPut;
            try
            {
                outPut = this._tex[texIndex].GetPixel(X, Y);
            }
            catch (Exception e)
            {
                outPut = Color.Black;
            }
            return outPut;
        }


        public object get_texWidth(int texIndex)
        {
            if (texIndex == 255)
            {
                //255 : buffer-Bitmap
                return 0;
            }
            else if (texIndex == -1)
            {
                return rigR;
            }
            else
            {
                //if bitmap haven't screate yet, width = 0
                Bitmap _tmp;
                _tmp = this._tex[texIndex];
                if (_tmp == null) { return 0; } else { return System.Convert.ToDouble(_tmp.Width); }
            }
        }
        public object get_texHeight(int texIndex)
        {
            if (texIndex == 255)
            {
                return 0;
            }
            else if (texIndex == -1)
            {
                return rigR;
            }
            else
            {
                if (this._tex[texIndex] == null) { return 0; }
                return System.Convert.ToDouble(this._tex[texIndex].Height);
            }
        }
        public IndexedProperty<object> texWidth
        {
            get { return new IndexedProperty<object>(get_texWidth, null); }
        }
        public IndexedProperty<object> texHeight
        {
            get { return new IndexedProperty<object>(get_texHeight, null); }
        }
        public object get_texPath(int texIndex)
        {
            return this._texName[texIndex];
        }
        public object texCount
        {
            get
            {
                return this._texCount;
            }
        }
        public double rigR;

        public void makeShadowImg(int index)
        {
            if (_texShadow[index] != null)
            {
                _texShadow[index].Dispose();
                _texShadow[index] = null;
            }
            _texShadow[index] = new System.Drawing.Bitmap(_tex[index].Width, _tex[index].Height);
            System.Drawing.Imaging.BitmapData _bmpDta;
            byte[] _bits = new byte[this._tex[index].Width * this._tex[index].Height * 4 + 1];
            System.Drawing.Imaging.BitmapData bmpDta2;

            _bmpDta = this._tex[index].LockBits(new System.Drawing.Rectangle(0, 0, _tex[index].Width, _tex[index].Height), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            System.Runtime.InteropServices.Marshal.Copy(_bmpDta.Scan0, _bits, 0, _bits.Length - 1);
            this._tex[index].UnlockBits(_bmpDta);

            //shadowedImage
            for (double k = 0; k <= _bits.Length / 4 - 1; k++) {
                if (_bits[(int)System.Math.Round(k * 4 + 3)] != 0)
                {
                    _bits[(int)System.Math.Round(k * 4 + 0)] = 255;
                    _bits[(int)System.Math.Round(k * 4 + 1)] = 255;
                    _bits[(int)System.Math.Round(k * 4 + 2)] = 255;
                }
                else
                {
                    _bits[(int)System.Math.Round(k * 4 + 0)] = 0;
                    _bits[(int)System.Math.Round(k * 4 + 1)] = 0;
                    _bits[(int)System.Math.Round(k * 4 + 2)] = 0;
                    _bits[(int)System.Math.Round(k * 4 + 3)] = 0;
                }
            }

            bmpDta2 = this._texShadow[index].LockBits(new System.Drawing.Rectangle(0, 0, _texShadow[index].Width, _texShadow[index].Height), System.Drawing.Imaging.ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            System.Runtime.InteropServices.Marshal.Copy(_bits, 0, bmpDta2.Scan0, _bits.Length - 1);
            this._texShadow[index].UnlockBits(bmpDta2);
        }
        private bool disposedValue;
        protected virtual void Dispose(bool disposing) {
            if ((!this.disposedValue)) {
                if (disposing) {
                    {
                        if (_iAttr != null) _iAttr.Dispose();

                        if (_p != null) { _p.Dispose(); _p = null; }
                        if (_b != null) { _b.Dispose(); _b = null; }
                        if (_fnt != null) { _fnt.Dispose(); _fnt = null; }
                        int i;
                        try
                        {
                            for (i = 0; i <= this._tex.Length - 1; ++i)
                            {
                                if (this._tex[i] != null)
                                {
                                    this._tex[i].Dispose();
                                    this._tex[i] = null;
                                    if (this._texShadow[i] != null) { this._texShadow[i].Dispose(); }
                                    this._texShadow[i] = null;
                                    this._texName[i] = "";
                                    this._texEnable[i] = false;

                                    if (this._trans[i] != null) {
                                        this._trans[i].Dispose();
                                        this._trans[i] = null;
                                    }
                                }
                            }
                            for (i = 0; i <= this._fxTex.Length - 1; ++i)
                            {
                                if (this._fxTex[i] != null)
                                {
                                    this._fxTex[i].Dispose();
                                }
                            }
                        }
                        catch (Exception exc) { }

                        try
                        {
                            for (i = 0; i <= this._ctrl.Length - 1; ++i)
                            {
                                if (this._ctrl[i] != null)
                                {
                                    this._ctrl[i].Dispose();
                                    this._ctrl[i] = null;
                                }
                            }
                        }
                        catch (Exception exc) { }

                        try
                        {
                            for (i = 0; i <= this._g.Length - 1; ++i)
                            {
                                if (this._g[i] != null)
                                {
                                    this._g[i].Dispose();
                                    this._g[i] = null;
                                }
                            }
                            if (this.priSur != null)
                            {
                                priSur.Dispose();
                                priSur = null;
                            }
                            if (this.flipG != null)
                            {
                                flipG.Dispose();
                                flipG = null;
                            }
                        }
                        catch (Exception exc) { }

                    }
                }
            }
            disposedValue = true;
        }
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
