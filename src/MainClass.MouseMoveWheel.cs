using System;
using System.Windows.Forms;
using System.Drawing.Imaging;


namespace Xprite
{
	public partial class MainClass : IDisposable
	{
#region "mMove (Mouse MOVE)"

		private void mMove(System.Object sender, MouseEventArgs e)
		{
			int sz, x, y, assetID;
			double angle;
			int xTH1, yTH1, xTH2, yTH2, xTH3, yTH3, xTH4, yTH4, xTH5, yTH5;
			int tempScale, tempMove;

			float screenRatio = this.screenRatio;
			x = (int)Math.Round(e.X / screenRatio);
			y = (int)Math.Round(e.Y / screenRatio);
#region "  取得new nowEdit"
			{
				//get picking number: new Asset number.
				//get original data.
				dynamic t;
				t = ((dynamic)Xprite.frmAsset.Ins).a;
				assetID = Convert.ToInt32(t.getAssetID(nowEdit));
			}

			sz = (int)Math.Round(Math.Max(Convert.ToDouble(g.get_texHeight(assetID)), Convert.ToDouble(g.get_texWidth(assetID))) *
					(((PauseClass)pauses[nowFrame]).get_xScale(nowEdit) + ((PauseClass)pauses[nowFrame]).get_yScale(nowEdit)) / 20);
			xTH1 = (int)Math.Round(((PauseClass)pauses[nowFrame]).get_X(nowEdit) + (sz * 0.5));
			yTH1 = (int)Math.Round(((PauseClass)pauses[nowFrame]).get_Y(nowEdit) + (sz * 0.5));
#endregion
			if (catchMode > 0) {
				switch (catchMode) {
					case CATCH_MOVE:
						((PauseClass)pauses[nowFrame]).set_X(nowEdit, x - (sz * 0.5));
						((PauseClass)pauses[nowFrame]).set_Y(nowEdit, y - (sz * 0.5));
						childTranslate(nowFrame, nowEdit, (int)Math.Round(((PauseClass)pauses[nowFrame]).get_X(nowEdit) - (double)lastX), (int)Math.Round(((PauseClass)pauses[nowFrame]).get_Y(nowEdit) - (double)lastY), nowEdit);
						lastX = (int)Math.Round(((PauseClass)pauses[nowFrame]).get_X(nowEdit));
						lastY = (int)Math.Round(((PauseClass)pauses[nowFrame]).get_Y(nowEdit));
						break;
					case CATCH_MOVE_X:
						((PauseClass)pauses[nowFrame]).set_X(nowEdit, x - (sz * 0.5));
						childTranslate(nowFrame, nowEdit, (int)Math.Round(((PauseClass)pauses[nowFrame]).get_X(nowEdit) - (double)lastX), (int)Math.Round(((PauseClass)pauses[nowFrame]).get_Y(nowEdit) - (double)lastY), nowEdit);
						lastX = (int)Math.Round(((PauseClass)pauses[nowFrame]).get_X(nowEdit));
						break;
					case CATCH_MOVE_Y:
						((PauseClass)pauses[nowFrame]).set_Y(nowEdit, y - (sz * 0.5));
						childTranslate(nowFrame, nowEdit, (int)Math.Round(((PauseClass)pauses[nowFrame]).get_X(nowEdit) - (double)lastX), (int)Math.Round(((PauseClass)pauses[nowFrame]).get_Y(nowEdit) - (double)lastY), nowEdit);
						lastY = (int)Math.Round(((PauseClass)pauses[nowFrame]).get_Y(nowEdit));
						break;
					case CATCH_ROTATE:
						((PauseClass)pauses[nowFrame]).set_Angle(nowEdit, (int)Math.Round(Math.Atan2((double)(y - catchY), (double)(x - catchX)) * 180 / PI));
						if (((PauseClass)pauses[nowFrame]).get_Angle(nowEdit) < 0) {
							((PauseClass)pauses[nowFrame]).set_Angle(nowEdit, checked(((PauseClass)pauses[nowFrame]).get_Angle(nowEdit) + 360));
						} else if (((PauseClass)pauses[nowFrame]).get_Angle(nowEdit) > 359) {
							((PauseClass)pauses[nowFrame]).set_Angle(nowEdit, ((PauseClass)pauses[nowFrame]).get_Angle(nowEdit) % 360);
						}
						childRotate(nowFrame, nowEdit, ((PauseClass)pauses[nowFrame]).get_Angle(nowEdit) - lastX, nowEdit);
						lastX = ((PauseClass)pauses[nowFrame]).get_Angle(nowEdit);
						break;
					case CATCH_SCALEX:
						//Fit Scale with Angle.
						if (catchMem >= 0 & catchMem <= 90) {
							if (Math.Abs(x - catchX) > Math.Abs(y - catchY)) {
								((PauseClass)pauses[nowFrame]).set_xScale(nowEdit, catchMemX + (double)(x - catchX) * 0.1);
							} else {
								((PauseClass)pauses[nowFrame]).set_xScale(nowEdit, catchMemY + (double)(y - catchY) * 0.1);
							}
						} else if (catchMem > 90 & catchMem <= 180) {
							if (Math.Abs(x - catchX) > Math.Abs(y - catchY)) {
								((PauseClass)pauses[nowFrame]).set_xScale(nowEdit, catchMemX - (double)(x - catchX) * 0.1);
							} else {
								((PauseClass)pauses[nowFrame]).set_xScale(nowEdit, catchMemY + (double)(y - catchY) * 0.1);
							}
						} else if (catchMem > 180 & catchMem <= 270) {
							if (Math.Abs(x - catchX) > Math.Abs(y - catchY)) {
								((PauseClass)pauses[nowFrame]).set_xScale(nowEdit, catchMemX - (double)(x - catchX) * 0.1);
							} else {
								((PauseClass)pauses[nowFrame]).set_xScale(nowEdit, catchMemY - (double)(y - catchY) * 0.1);
							}
						} else if (catchMem > 270 & catchMem <= 360) {
							if (Math.Abs(x - catchX) > Math.Abs(y - catchY)) {
								((PauseClass)pauses[nowFrame]).set_xScale(nowEdit, catchMemX + (double)(x - catchX) * 0.1);
							} else {
								((PauseClass)pauses[nowFrame]).set_xScale(nowEdit, catchMemY - (double)(y - catchY) * 0.1);
							}
						}
						break;
					case CATCH_SCALEY:
						//Fit Scale with Angle.
						if (catchMem >= 0 & catchMem <= 90) {
							if (Math.Abs(x - catchX) > Math.Abs(y - catchY)) {
								((PauseClass)pauses[nowFrame]).set_yScale(nowEdit, catchMemX - (double)(x - catchX) * 0.1);
							} else {
								((PauseClass)pauses[nowFrame]).set_yScale(nowEdit, catchMemY + (double)(y - catchY) * 0.1);
							}
						} else if (catchMem > 90 & catchMem <= 180) {
							if (Math.Abs(x - catchX) > Math.Abs(y - catchY)) {
								((PauseClass)pauses[nowFrame]).set_yScale(nowEdit, catchMemX - (double)(x - catchX) * 0.1);
							} else {
								((PauseClass)pauses[nowFrame]).set_yScale(nowEdit, catchMemY - (double)(y - catchY) * 0.1);
							}
						} else if (catchMem > 180 & catchMem <= 270) {
							if (Math.Abs(x - catchX) > Math.Abs(y - catchY)) {
								((PauseClass)pauses[nowFrame]).set_yScale(nowEdit, catchMemX + (double)(x - catchX) * 0.1);
							} else {
								((PauseClass)pauses[nowFrame]).set_yScale(nowEdit, catchMemY - (double)(y - catchY) * 0.1);
							}
						} else if (catchMem > 270 & catchMem <= 360) {
							if (Math.Abs(x - catchX) > Math.Abs(y - catchY)) {
								((PauseClass)pauses[nowFrame]).set_yScale(nowEdit, catchMemX + (double)(x - catchX) * 0.1);
							} else {
								((PauseClass)pauses[nowFrame]).set_yScale(nowEdit, catchMemY + (double)(y - catchY) * 0.1);
							}
						}
						break;
				}
				letData();
				blt(nowFrame);
			} else {
				if (((x - xTH1) * (x - xTH1) + (y - yTH1) * (y - yTH1)) < (4 * 4)) {
					hoverMode = CATCH_MOVE;
				} else if (((x - xTH1) * (x - xTH1) + (y - yTH1) * (y - yTH1)) < (16 * 16)) {
					angle = Math.Atan2((double)(y - yTH1), (double)(x - xTH1));
					angle *= 180 / PI;
					angle %= 360;
					if (angle < 0) angle += 360;
					if (angle >= (360 - 30) | angle <= (0 + 30)) 	{ hoverMode = CATCH_MOVE_X; }
					if (angle >= (90 + 60) & angle <= (270 - 60)) 	{ hoverMode = CATCH_MOVE_X; }
					if (angle >= (60) & angle <= (120)) 			{ hoverMode = CATCH_MOVE_Y; }
					if (angle >= (270 - 30) & angle <= (270 + 30)) 	{ hoverMode = CATCH_MOVE_Y; }
				} else if (sz >= 80 & ((x - xTH1) * (x - xTH1) + (y - yTH1) * (y - yTH1)) <= ((sz * 0.35 + 2) * (sz * 0.35 + 2)) & ((x - xTH1) * (x - xTH1) + (y - yTH1) * (y - yTH1)) >= ((sz * 0.35 - 2) * (sz * 0.35 - 2))) {
					xTH2 = (int)Math.Round(((PauseClass)pauses[nowFrame]).get_X(nowEdit) + (sz * 0.5) + Math.Cos(((PauseClass)pauses[nowFrame]).get_Angle(nowEdit) * PI / 180) * (sz * 0.35));
					yTH2 = (int)Math.Round(((PauseClass)pauses[nowFrame]).get_Y(nowEdit) + (sz * 0.5) + Math.Sin(((PauseClass)pauses[nowFrame]).get_Angle(nowEdit) * PI / 180) * (sz * 0.35));
					xTH3 = (int)Math.Round(((PauseClass)pauses[nowFrame]).get_X(nowEdit) + (sz * 0.5) + Math.Cos((((PauseClass)pauses[nowFrame]).get_Angle(nowEdit) + 90) * PI / 180) * (sz * 0.35));
					yTH3 = (int)Math.Round(((PauseClass)pauses[nowFrame]).get_Y(nowEdit) + (sz * 0.5) + Math.Sin((((PauseClass)pauses[nowFrame]).get_Angle(nowEdit) + 90) * PI / 180) * (sz * 0.35));

					if (((x - xTH2) * (x - xTH2) + (y - yTH2) * (y - yTH2)) < (6 * 6)) 			{ hoverMode = CATCH_SCALEX; }
					else if (((x - xTH3) * (x - xTH3) + (y - yTH3) * (y - yTH3)) < (6 * 6)) 	{ hoverMode = CATCH_SCALEY; }
					//画像が80px未満なら S-Tachie 方式
				} else if (sz < 80 & ((x - xTH1) * (x - xTH1) + (y - yTH1) * (y - yTH1)) <= ((30 * 30)) & ((x - xTH1) * (x - xTH1) + (y - yTH1) * (y - yTH1)) >= ((26 * 26))) {
					tempScale = sz;
					tempMove = 0;
					if (tempScale < 80) {
						tempMove = (int)Math.Round((double)((80 - tempScale)) / 2);
						tempScale = 80;
					}
					xTH4 = (int)Math.Round(((PauseClass)pauses[nowFrame]).get_X(nowEdit) - (double)(tempMove) + (tempScale * 0.5) + Math.Cos(((PauseClass)pauses[nowFrame]).get_Angle(nowEdit) * PI / 180) * (tempScale * 0.35));
					yTH4 = (int)Math.Round(((PauseClass)pauses[nowFrame]).get_Y(nowEdit) - (double)(tempMove) + (tempScale * 0.5) + Math.Sin(((PauseClass)pauses[nowFrame]).get_Angle(nowEdit) * PI / 180) * (tempScale * 0.35));
					xTH5 = (int)Math.Round(((PauseClass)pauses[nowFrame]).get_X(nowEdit) - (double)(tempMove) + (tempScale * 0.5) + Math.Cos((((PauseClass)pauses[nowFrame]).get_Angle(nowEdit) + 90) * PI / 180) * (tempScale * 0.35));
					yTH5 = (int)Math.Round(((PauseClass)pauses[nowFrame]).get_Y(nowEdit) - (double)(tempMove) + (tempScale * 0.5) + Math.Sin((((PauseClass)pauses[nowFrame]).get_Angle(nowEdit) + 90) * PI / 180) * (tempScale * 0.35));

					if (((x - xTH4) * (x - xTH4) + (y - yTH4) * (y - yTH4)) < (6 * 6)) 		{ hoverMode = CATCH_SCALEX; }
					else if (((x - xTH5) * (x - xTH5) + (y - yTH5) * (y - yTH5)) < (6 * 6)) 	{ hoverMode = CATCH_SCALEY; }
				//画像が40pxより大きい場合は通常判定
				} else if (sz >= 40 & ((x - xTH1) * (x - xTH1) + (y - yTH1) * (y - yTH1)) <= ((sz * 0.5 + 4) * (sz * 0.5 + 4)) & ((x - xTH1) * (x - xTH1) + (y - yTH1) * (y - yTH1)) >= ((sz * 0.5 - 4) * (sz * 0.5 - 4))) {
					hoverMode = CATCH_ROTATE;
				//画像が40px以下では余裕をもたせる
				} else if (sz < 40 & ((x - xTH1) * (x - xTH1) + (y - yTH1) * (y - yTH1)) <= ((24 * 24)) & ((x - xTH1) * (x - xTH1) + (y - yTH1) * (y - yTH1)) >= ((16 * 16))) {
					hoverMode = CATCH_ROTATE;
				} else {
					hoverMode = 0;
				}
				if (isHandle) {
					blt(frameIndex);
				}
				g.refresh();
			}
		}

#endregion

#region "mWheel (マウスのホイール過ぎる)"

		private void mWheel(object sender, MouseEventArgs e)
		{

			if (e.Delta < 0) {
				((PauseClass)pauses[nowFrame]).set_Depth(nowEdit, ((PauseClass)pauses[nowFrame]).get_Depth(nowEdit) + 1);
				((PauseClass)pauses[nowFrame])[((PauseClass)pauses[nowFrame]).tlGroup[nowEdit]] = true;
			} else if (e.Delta > 0) {
				((PauseClass)pauses[nowFrame]).set_Depth(nowEdit, ((PauseClass)pauses[nowFrame]).get_Depth(nowEdit) - 1);
				((PauseClass)pauses[nowFrame])[((PauseClass)pauses[nowFrame]).tlGroup[nowEdit]] = true;
			}
			p.lblStatus.Text = (((PauseClass)pauses[nowFrame]).get_X(nowEdit)) + ", " + (((PauseClass)pauses[nowFrame]).get_Y(nowEdit)) +
				" / " + (((PauseClass)pauses[nowFrame]).get_Angle(nowEdit)) + "degree / " +
				(((PauseClass)pauses[nowFrame]).get_xScale(nowEdit)) + " * " + (((PauseClass)pauses[nowFrame]).get_yScale(nowEdit)) +
				" Depth: " + (((PauseClass)pauses[nowFrame]).get_Depth(nowEdit));
			//アイドル表記
			if (((PauseClass)pauses[nowFrame]).get_Depth(nowEdit) < 0) {
				((PauseClass)pauses[nowFrame]).set_Intensity(nowEdit, 10 + ((PauseClass)pauses[nowFrame]).get_Depth(nowEdit));
				if (((PauseClass)pauses[nowFrame]).get_Intensity(nowEdit) < 0) ((PauseClass)pauses[nowFrame]).set_Intensity(nowEdit, 0);
			} else {
				((PauseClass)pauses[nowFrame]).set_Intensity(nowEdit, 10);
			}
			blt(nowFrame);
		}
#endregion
	}
}
