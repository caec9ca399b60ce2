using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace Xprite
{
	public partial class MainClass : IDisposable
	{
		public void blt(int frame)
		{
			int[] order = new int[unitCount + 1];
			int index;
			for (index = 0; index <= unitCount; index = checked(index + 1))
			{
				order[index] = index;
			}
			int assetCount = Conversions.ToInteger(((frmAsset)frmAsset.Ins).a.AssetCount);
			MainClass.PauseClass pause = (MainClass.PauseClass)this.pauses[frame];
			int lastAssetIndex = checked(assetCount - 1);
			int lastPass = checked(assetCount - 2);
			for (index = 0; index <= lastAssetIndex; index = checked(index + 1))
			{
				for (int pass = 0; pass <= lastPass; pass = checked(pass + 1))
				{
					if (pause.get_Depth(order[checked(assetCount - 1 - pass)]) > pause.get_Depth(order[checked(assetCount - 1 - (pass + 1))]))
					{
						int swap = order[checked(assetCount - 1 - pass)];
						order[checked(assetCount - 1 - pass)] = order[checked(assetCount - 1 - (pass + 1))];
						order[checked(assetCount - 1 - (pass + 1))] = swap;
					}
				}
			}
			int layer = 0;
			this.g.Cls(ref layer, ref this.bgColor);
			Point[] corners;
			if (this.isOutline)
			{
				double xRatio = 1.0;
				double yRatio = 1.0;
				double outlineX = this.outlineWidth;
				double outlineY = this.outlineWidth;
				this.g.resetAlpha();
				this.g.setColor(0f, 0f, 0f);
				for (index = 0; index <= unitCount - 1; index = checked(index + 1))
				{
					if (Operators.ConditionalCompareObjectEqual(this.g.get_texWidth(order[index]), 0, false))
					{
						xRatio = 1.0;
					}
					else
					{
						xRatio = Conversions.ToDouble(Operators.DivideObject(Operators.AddObject(Operators.MultiplyObject(pause.get_xScale(order[index]) * 0.1, this.g.get_texWidth(order[index])), outlineX * 2.0), Operators.MultiplyObject(pause.get_xScale(order[index]) * 0.1, this.g.get_texWidth(order[index]))));
					}
					if (Operators.ConditionalCompareObjectEqual(this.g.get_texHeight(order[index]), 0, false))
					{
						yRatio = 1.0;
					}
					else
					{
						yRatio = Conversions.ToDouble(Operators.DivideObject(Operators.AddObject(Operators.MultiplyObject(pause.get_yScale(order[index]) * 0.1, this.g.get_texHeight(order[index])), outlineY * 2.0), Operators.MultiplyObject(pause.get_yScale(order[index]) * 0.1, this.g.get_texHeight(order[index]))));
					}
					layer = 0;
					object assetForm = frmAsset.Ins;
					object assets = NewLateBinding.LateGet(assetForm, null, "a", new object[0], null, null, null);
					object[] idArgs = new object[] { order[index] };
					bool[] idCopyBack = new bool[] { true };
					object idResult = NewLateBinding.LateGet(assets, null, "getAssetID", idArgs, null, null, idCopyBack);
					if (idCopyBack[0])
					{
						order[index] = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(idArgs[0]), typeof(int));
					}
					int assetId = Conversions.ToInteger(idResult);
					int x = checked((int)Math.Round(pause.get_X(order[index]) - outlineX));
					int y = checked((int)Math.Round(pause.get_Y(order[index]) - outlineY));
					int left = pause.get_Left(order[index]);
					int top = pause.get_Top(order[index]);
					int width = checked(pause.get_Right(order[index]) - pause.get_Left(order[index]));
					int height = checked(pause.get_Bottom(order[index]) - pause.get_Top(order[index]));
					float xScale = (float)(pause.get_xScale(order[index]) * 0.1 * xRatio);
					float yScale = (float)(pause.get_yScale(order[index]) * 0.1 * yRatio);
					float angle = pause.get_Angle(order[index]);
					int intensity = checked((int)Math.Round((double)pause.get_Intensity(order[index])));
					corners = this.g.bltPicEx(ref layer, ref assetId, ref x, ref y, ref left, ref top, ref width, ref height, ref xScale, ref yScale, ref angle, ref intensity, this.isShadowBlt);
					pause.set_Intensity(order[index], intensity);
					pause.set_Angle(order[index], checked((int)Math.Round((double)angle)));
					pause.set_Top(order[index], top);
					pause.set_Left(order[index], left);
					NewLateBinding.LateSetComplex(NewLateBinding.LateGet(assetForm, null, "a", new object[0], null, null, null), null, "getAssetID", new object[]
					{
						order[index],
						assetId
					}, null, null, true, true);
				}
			}
			for (index = 0; index <= unitCount - 1; index = checked(index + 1))
			{
				this.g.resetAlpha();
				if (this.isAlpha && order[index] != this.nowEdit)
				{
					this.g.setAlpha(0.25f);
				}
				this.g.setColor((float)(pause.get_Red(order[index]) / 255.0), (float)(pause.get_Green(order[index]) / 255.0), (float)(pause.get_Blue(order[index]) / 255.0));
				layer = 0;
				object assetForm = frmAsset.Ins;
				object assets = NewLateBinding.LateGet(assetForm, null, "a", new object[0], null, null, null);
				object[] idArgs = new object[] { order[index] };
				bool[] idCopyBack = new bool[] { true };
				object idResult = NewLateBinding.LateGet(assets, null, "getAssetID", idArgs, null, null, idCopyBack);
				if (idCopyBack[0])
				{
					order[index] = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(idArgs[0]), typeof(int));
				}
				int assetId = Conversions.ToInteger(idResult);
				int x = checked((int)Math.Round(pause.get_X(order[index])));
				int y = checked((int)Math.Round(pause.get_Y(order[index])));
				int left = pause.get_Left(order[index]);
				int top = pause.get_Top(order[index]);
				int width = checked(pause.get_Right(order[index]) - pause.get_Left(order[index]));
				int height = checked(pause.get_Bottom(order[index]) - pause.get_Top(order[index]));
				float xScale = (float)(pause.get_xScale(order[index]) * 0.1);
				float yScale = (float)(pause.get_yScale(order[index]) * 0.1);
				float angle = pause.get_Angle(order[index]);
				int intensity = checked((int)Math.Round((double)pause.get_Intensity(order[index])));
				corners = this.g.bltPicEx(ref layer, ref assetId, ref x, ref y, ref left, ref top, ref width, ref height, ref xScale, ref yScale, ref angle, ref intensity, this.isShadowBlt);
				pause.set_Intensity(order[index], intensity);
				pause.set_Angle(order[index], checked((int)Math.Round((double)angle)));
				pause.set_Top(order[index], top);
				pause.set_Left(order[index], left);
				pause.set_Y(order[index], y);
				pause.set_X(order[index], x);
				NewLateBinding.LateSetComplex(NewLateBinding.LateGet(assetForm, null, "a", new object[0], null, null, null), null, "getAssetID", new object[]
				{
					order[index],
					assetId
				}, null, null, true, true);
				if (corners != null && this.isSquare)
				{
					for (int edge = 0; edge <= 3; edge = checked(edge + 1))
					{
						int next = (edge + 1) % 4;
						layer = 0;
						float fromX = corners[edge].X;
						float fromY = corners[edge].Y;
						float toX = corners[next].X;
						float toY = corners[next].Y;
						byte alpha = byte.MaxValue;
						byte red = 128;
						byte green = 128;
						byte blue = 128;
						this.g.bltLine(ref layer, ref fromX, ref fromY, ref toX, ref toY, ref alpha, ref red, ref green, ref blue);
						corners[next].Y = checked((int)Math.Round((double)toY));
						corners[next].X = checked((int)Math.Round((double)toX));
						corners[edge].Y = checked((int)Math.Round((double)fromY));
						corners[edge].X = checked((int)Math.Round((double)fromX));
					}
				}
			}
			this.g.setColor(1f, 1f, 1f);
			corners = new Point[5];
			for (index = 0; index <= GHOST_COUNT - 1; index = checked(index + 1))
			{
				MainClass.GhostClass ghost = this.Ghost[index];
				if (ghost.isEnabled && ghost.LifeTime > 0 && ghost.nodeA > 0 && ghost.nodeB > 0)
				{
					int lifeTime = ghost.LifeTime;
					for (int age = 0; age <= lifeTime; age = checked(age + 1))
					{
						if (checked(frame - age) > 0 && ((MainClass.PauseClass)this.pauses[checked(frame - age)]).get_Right(ghost.nodeA) > 0)
						{
							MainClass.PauseClass current = (MainClass.PauseClass)this.pauses[checked(frame - age)];
							MainClass.PauseClass previous = (MainClass.PauseClass)this.pauses[checked(frame - age - 1)];
							corners[0].X = checked((int)Math.Round(current.get_X(ghost.nodeA) + this.g.rigR * 0.5));
							corners[0].Y = checked((int)Math.Round(current.get_Y(ghost.nodeA) + this.g.rigR * 0.5));
							corners[1].X = checked((int)Math.Round(current.get_X(ghost.nodeB) + this.g.rigR * 0.5));
							corners[1].Y = checked((int)Math.Round(current.get_Y(ghost.nodeB) + this.g.rigR * 0.5));
							corners[2].X = checked((int)Math.Round(previous.get_X(ghost.nodeB) + this.g.rigR * 0.5));
							corners[2].Y = checked((int)Math.Round(previous.get_Y(ghost.nodeB) + this.g.rigR * 0.5));
							corners[3].X = checked((int)Math.Round(previous.get_X(ghost.nodeA) + this.g.rigR * 0.5));
							corners[3].Y = checked((int)Math.Round(previous.get_Y(ghost.nodeA) + this.g.rigR * 0.5));
							corners[4].X = checked((int)Math.Round(current.get_X(ghost.nodeA) + this.g.rigR * 0.5));
							corners[4].Y = checked((int)Math.Round(current.get_Y(ghost.nodeA) + this.g.rigR * 0.5));
							this.g.drawEffect(ghost.gType, corners, (float)((double)ghost.A / (double)ghost.LifeTime * (double)checked(ghost.LifeTime - age)), ghost.R, ghost.G, ghost.B);
						}
					}
				}
			}
			if (this.isRig)
			{
				int lastAsset = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "AssetCount", new object[0], null, null, null), 1));
				for (index = 0; index <= lastAsset; index = checked(index + 1))
				{
					object assets = NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null);
					object[] nameArgs = new object[] { index };
					bool[] nameCopyBack = new bool[] { true };
					object fileName = NewLateBinding.LateGet(assets, null, "getAssetFileName", nameArgs, null, null, nameCopyBack);
					if (nameCopyBack[0])
					{
						index = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(nameArgs[0]), typeof(int));
					}
					if (Operators.ConditionalCompareObjectEqual(fileName, "*SystemRig", false))
					{
						layer = 0;
						float fromX = (float)(pause.get_X(index) - 4.0 + this.g.rigR / 2.0);
						float fromY = (float)(pause.get_Y(index) - 4.0 + this.g.rigR / 2.0);
						float toX = (float)(pause.get_X(index) + 4.0 + this.g.rigR / 2.0);
						float toY = (float)(pause.get_Y(index) + 4.0 + this.g.rigR / 2.0);
						byte alpha = byte.MaxValue;
						byte red = byte.MaxValue;
						byte green = byte.MaxValue;
						byte blue = byte.MaxValue;
						this.g.bltLine(ref layer, ref fromX, ref fromY, ref toX, ref toY, ref alpha, ref red, ref green, ref blue);
						layer = 0;
						fromX = (float)(pause.get_X(index) + 4.0 + this.g.rigR / 2.0);
						fromY = (float)(pause.get_Y(index) - 4.0 + this.g.rigR / 2.0);
						toX = (float)(pause.get_X(index) - 4.0 + this.g.rigR / 2.0);
						toY = (float)(pause.get_Y(index) + 4.0 + this.g.rigR / 2.0);
						alpha = byte.MaxValue;
						red = byte.MaxValue;
						green = byte.MaxValue;
						blue = byte.MaxValue;
						this.g.bltLine(ref layer, ref fromX, ref fromY, ref toX, ref toY, ref alpha, ref red, ref green, ref blue);
					}
				}
			}
			if (this.isGuid)
			{
				layer = 0;
				float fromX = 0f;
				float fromY = (float)this.guidY;
				float toX = (float)this.canvasW;
				float toY = (float)this.guidY;
				byte alpha = byte.MaxValue;
				byte red = this.guidColor.R;
				byte green = this.guidColor.G;
				byte blue = this.guidColor.B;
				this.g.bltLine(ref layer, ref fromX, ref fromY, ref toX, ref toY, ref alpha, ref red, ref green, ref blue);
				this.guidY = checked((int)Math.Round((double)toY));
				this.canvasW = checked((int)Math.Round((double)toX));
				this.guidY = checked((int)Math.Round((double)fromY));
				layer = 0;
				fromX = (float)this.guidX;
				fromY = 0f;
				toX = (float)this.guidX;
				toY = (float)this.canvasH;
				alpha = byte.MaxValue;
				red = this.guidColor.R;
				green = this.guidColor.G;
				blue = this.guidColor.B;
				this.g.bltLine(ref layer, ref fromX, ref fromY, ref toX, ref toY, ref alpha, ref red, ref green, ref blue);
				this.canvasH = checked((int)Math.Round((double)toY));
				this.guidX = checked((int)Math.Round((double)toX));
				this.guidX = checked((int)Math.Round((double)fromX));
			}
			if (this.isKeyFrame)
			{
				layer = 0;
				float fromX = 0f;
				float fromY = 0f;
				float toX;
				float toY;
				int boxWidth;
				int boxHeight = 8;
				byte alpha = 64;
				byte red = 0;
				byte green = 0;
				byte blue = 0;
				this.g.bltBox(ref layer, ref fromX, ref fromY, ref this.canvasW, ref boxHeight, ref alpha, ref red, ref green, ref blue);
				int lastFrame = checked(this.totalFrame - 1);
				for (index = 0; index <= lastFrame; index = checked(index + 1))
				{
					if (this.isAnyKey(index))
					{
						layer = 0;
						fromX = (float)((double)this.canvasW / (double)this.totalFrame * (double)index);
						fromY = 0f;
						toX = (float)((double)this.canvasW / (double)this.totalFrame * (double)index);
						toY = 8f;
						alpha = byte.MaxValue;
						red = 128;
						green = 128;
						blue = 128;
						this.g.bltLine(ref layer, ref fromX, ref fromY, ref toX, ref toY, ref alpha, ref red, ref green, ref blue);
						if (index == this.nowFrame)
						{
							layer = 0;
							fromX = (float)((double)this.canvasW / (double)this.totalFrame * (double)index - 1.0);
							fromY = 0f;
							boxWidth = 3;
							boxHeight = 8;
							alpha = byte.MaxValue;
							red = byte.MaxValue;
							green = 0;
							blue = 0;
							this.g.bltBox(ref layer, ref fromX, ref fromY, ref boxWidth, ref boxHeight, ref alpha, ref red, ref green, ref blue);
						}
					}
					else
					{
						layer = 0;
						fromX = (float)((double)this.canvasW / (double)this.totalFrame * (double)index);
						fromY = 0f;
						toX = (float)((double)this.canvasW / (double)this.totalFrame * (double)index);
						toY = 8f;
						alpha = byte.MaxValue;
						red = 0;
						green = 0;
						blue = 0;
						this.g.bltLine(ref layer, ref fromX, ref fromY, ref toX, ref toY, ref alpha, ref red, ref green, ref blue);
						if (index == this.nowFrame)
						{
							layer = 0;
							fromX = (float)((double)this.canvasW / (double)this.totalFrame * (double)this.nowFrame);
							fromY = 0f;
							toX = (float)((double)this.canvasW / (double)this.totalFrame * (double)this.nowFrame);
							toY = 8f;
							alpha = byte.MaxValue;
							red = byte.MaxValue;
							green = byte.MaxValue;
							blue = 0;
							this.g.bltLine(ref layer, ref fromX, ref fromY, ref toX, ref toY, ref alpha, ref red, ref green, ref blue);
						}
					}
				}
			}
			if (this.isHandle)
			{
				this.bltHandle();
			}
			this.g.refresh();
		}

		public bool isAnyKey(int frame)
		{
			int num = 0;
			while (num <= tlCount - 1)
			{
				if (((MainClass.PauseClass)this.pauses[frame])[num])
				{
					return true;
				}
				num = checked(num + 1);
			}
			return false;
		}
	}
}
