using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Xprite
{
	public partial class MainClass : IDisposable
	{
		public bool load_94(string path)
		{
			if (!System.IO.File.Exists(path))
			{
				return false;
			}

			int i;
			int j;
			System.IO.StreamReader stm = new System.IO.StreamReader(path);
			try
			{
			int version = Conversions.ToInteger(stm.ReadLine()); // 現在のバージョンを伝える情報
			canvasW = Conversions.ToInteger(stm.ReadLine()); // 画面の幅
			canvasH = Conversions.ToInteger(stm.ReadLine()); // 画面の高さ
			guidX = Conversions.ToInteger(stm.ReadLine()); // ガイド線の横座標
			guidY = Conversions.ToInteger(stm.ReadLine()); // ガイド線の縦座標

			changeSize(ref canvasW, ref canvasH);

			object assetData = NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null);
			object[] loadArgs = new object[2] { stm, RuntimeHelpers.GetObjectValue(frmAsset.Ins) };
			bool[] copyBack = new bool[2] { true, false };
			object obj =
				NewLateBinding.LateGet(assetData, null, "load", loadArgs, null, null, copyBack);
			if (copyBack[0])
			{
				stm = (System.IO.StreamReader)Conversions.ChangeType(
					RuntimeHelpers.GetObjectValue(loadArgs[0]),
					typeof(System.IO.StreamReader)
				);
			}
			if (Operators.ConditionalCompareObjectEqual(obj, false, false))
			{
				stm.Close();
				return false;
			}

			reset();
			totalSec = Conversions.ToSingle(stm.ReadLine());
			NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmFrame.Ins, null, "txtTotalFrame", new object[0], null, null, null), null, "Text", new object[1] { totalSec.ToString() }, null, null, false, true);
			i = 0;
			do
			{
				userData[i] = new ArrayList();
				checked
				{
					i++;
				}
			} while (i <= UserDataCount - 1);

			float num3 = 0f;
			float num2 = totalSec - 1f;
			for (float num = num3; num <= num2; num += 1f)
			{
				j = 0;
				do
				{
					userData[j].Add(RuntimeHelpers.GetObjectValue(stm.ReadLine()));
					checked
					{
						j++;
					}
				} while (j <= UserDataCount - 1);
			}

			NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmFrame.Ins, null, "txtUserData1", new object[0], null, null, null), null, "Text", new object[1] { RuntimeHelpers.GetObjectValue(userData[0][0]) }, null, null, false, true);

			NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmFrame.Ins, null, "txtUserData2", new object[0], null, null, null), null, "Text", new object[1] { RuntimeHelpers.GetObjectValue(userData[1][0]) }, null, null, false, true);

			NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmFrame.Ins, null, "txtUserData3", new object[0], null, null, null), null, "Text", new object[1] { RuntimeHelpers.GetObjectValue(userData[2][0]) }, null, null, false, true);

			NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmFrame.Ins, null, "txtUserData4", new object[0], null, null, null), null, "Text", new object[1] { RuntimeHelpers.GetObjectValue(userData[3][0]) }, null, null, false, true);

			while (stm.Peek() > -1)
			{
				int pauseIndex = Conversions.ToInteger(stm.ReadLine());
				i = 0;
				int lastAsset = Conversions.ToInteger(
					Operators.SubtractObject(
						NewLateBinding.LateGet(
							NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null),
							null,
							"AssetCount",
							new object[0],
							null,
							null,
							null
						),
						1
					)
				);
				for (j = i; j <= lastAsset; j++)
				{
					((PauseClass)pauses[pauseIndex]).set_X(j, Conversions.ToDouble(stm.ReadLine()));
					((PauseClass)pauses[pauseIndex]).set_Y(j, Conversions.ToDouble(stm.ReadLine()));
					((PauseClass)pauses[pauseIndex]).set_xScale(j, Conversions.ToDouble(stm.ReadLine()));
					((PauseClass)pauses[pauseIndex]).set_yScale(j, Conversions.ToDouble(stm.ReadLine()));
					((PauseClass)pauses[pauseIndex]).set_Angle(j, Conversions.ToInteger(stm.ReadLine()));
					((PauseClass)pauses[pauseIndex]).set_Depth(j, Conversions.ToInteger(stm.ReadLine()));
					((PauseClass)pauses[pauseIndex]).set_Left(j, Conversions.ToInteger(stm.ReadLine()));
					((PauseClass)pauses[pauseIndex]).set_Top(j, Conversions.ToInteger(stm.ReadLine()));
					((PauseClass)pauses[pauseIndex]).set_Right(j, Conversions.ToInteger(stm.ReadLine()));
					((PauseClass)pauses[pauseIndex]).set_Bottom(j, Conversions.ToInteger(stm.ReadLine()));
					int alpha = Conversions.ToInteger(stm.ReadLine());
					((PauseClass)pauses[pauseIndex]).set_Red(j, Conversions.ToInteger(stm.ReadLine()));
					((PauseClass)pauses[pauseIndex]).set_Green(j, Conversions.ToInteger(stm.ReadLine()));
					((PauseClass)pauses[pauseIndex]).set_Blue(j, Conversions.ToInteger(stm.ReadLine()));
					((PauseClass)pauses[pauseIndex])[0] = true;
				}
			}
			stm.Close();
			NewLateBinding.LateCall(frmAsset.Ins, null, "refreshAssetList", new object[0], null, null, null, true);
			if (
				Operators.ConditionalCompareObjectNotEqual(
					NewLateBinding.LateGet(
						NewLateBinding.LateGet(
							NewLateBinding.LateGet(frmAsset.Ins, null, "lstAsset", new object[0], null, null, null),
							null,
							"Items",
							new object[0],
							null,
							null,
							null
						),
						null,
						"Count",
						new object[0],
						null,
						null,
						null
					),
					0,
					false
				)
			)
			{
				NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmAsset.Ins, null, "lstAsset", new object[0], null, null, null), null, "SelectedIndex", new object[1] { 0 }, null, null, false, true);
			}
			frameIndex = 0;
			blt(nowFrame);
			return true;
			}
			finally
			{
				stm.Close();
			}
		}

		[System.Runtime.CompilerServices.IndexerName("UserDat")]
		public object this[int index, int frame]
		{
			get
			{
				if (frame > checked(userData[0].Count - 1))
				{
					return "";
				}
				return userData[index][frame];
			}
		}

		public void reset()
		{
			pauses = new ArrayList();
			int num = 0;
			int num2 = totalFrame;
			checked
			{
				for (int i = num; i <= num2; i++)
				{
					pauses.Add(new PauseClass(unitCount));
				}
			}

			((PauseClass)pauses[0])[0] = true;
			nowEdit = 0;
			nowFrame = 0;
		}

		public float totalSec
		{
			get { return motionSec; }
			set
			{
				int frame;
				int num;
				int num2;
				int num3;
				int num4;
				int num5;
				if (value > motionSec) // 総秒数を増やす
				{
					int num6 = checked(totalFrame + 1);
					num = checked((int)Math.Round(value));
					frame = num6;
					for (; frame <= num; frame = checked(frame + 1))
					{
						pauses.Add(new PauseClass(unitCount));

						// フレーム配列に空のユーザーデータを追加
						num2 = 0;
						do
						{
							userData[num2].Add("");
							checked
							{
								num2++;
							}
						} while (num2 <= UserDataCount - 1);
					}
				}
				else if (value < motionSec) // 総秒数を減らす
				{
					int num7 = checked((int)Math.Round(value));
					num3 = totalFrame;
					frame = num7;
					for (; frame <= num3; frame = checked(frame + 1))
					{
						if (isAnyKey(frame))
						{
							if (
								Interaction.MsgBox(
									"キーフレームが削除されます。よろしいですか？",
									MsgBoxStyle.YesNo,
									"Xprite"
								) != MsgBoxResult.Yes
							)
							{
								return;
							}

							break;
						}
					}

					// フレーム配列を消す
					int num8 = checked((int)Math.Round(value));
					num4 = totalFrame;
					frame = num8;
					for (; frame <= num4; frame = checked(frame + 1))
					{
						num2 = 0;
						do
						{
							if (((PauseClass)pauses[frame])[num2])
							{
								undo.doDeleteKey(frame, num2);
							}
							checked
							{
								num2++;
							}
						} while (num2 <= tlCount - 1);
					}

					int num9 = 0;
					num5 = checked((int)Math.Round(totalFrame - value - 1f));
					frame = num9;
					for (; frame <= num5; frame = checked(frame + 1))
					{
						pauses.RemoveAt(checked(pauses.Count - 1));
						num2 = 0;
						do
						{
							userData[num2].RemoveAt(checked(userData[num2].Count - 1));
							checked
							{
								num2++;
							}
						} while (num2 <= UserDataCount - 1);
					}
				}
				motionSec = value;
				totalFrame = checked((int)Math.Round(motionSec));
				if (
					Operators.ConditionalCompareObjectGreater(
						NewLateBinding.LateGet(
							NewLateBinding.LateGet(frmFrame.Ins, null, "scrFrame", new object[0], null, null, null),
							null,
							"Value",
							new object[0],
							null,
							null,
							null
						),
						checked(totalFrame - 1),
						false
					)
				)
				{
					NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmFrame.Ins, null, "scrFrame", new object[0], null, null, null), null, "Value", new object[1] { checked(totalFrame - 1) }, null, null, false, true);
				}

				nowFrame = Conversions.ToInteger(
					NewLateBinding.LateGet(
						NewLateBinding.LateGet(frmFrame.Ins, null, "scrFrame", new object[0], null, null, null),
						null,
						"Value",
						new object[0],
						null,
						null,
						null
					)
				);
				NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmFrame.Ins, null, "txtTotalFrame", new object[0], null, null, null), null, "Text", new object[1] { motionSec.ToString() }, null, null, false, true);
				NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmFrame.Ins, null, "scrFrame", new object[0], null, null, null), null, "Maximum", new object[1] { checked(totalFrame - 1) }, null, null, false, true);
				blt(nowFrame);
			}
		}

		public void scaleFrame(int oldFrame, int newFrame)
		{
			ArrayList arrayList = new ArrayList();
			int num = 0;
			checked
			{
				int num2 = pauses.Count - 1;
				int i;
				for (int num3 = num; num3 <= num2; num3++)
				{
					arrayList.Add(new PauseClass(unitCount));
					i = 0;
					do
					{
						((PauseClass)arrayList[arrayList.Count - 1])[i] = ((PauseClass)pauses[num3])[i];
						i++;
					} while (i <= tlCount - 1);
					i = 0;
					do
					{
						((PauseClass)arrayList[arrayList.Count - 1]).set_Angle(
							i,
							((PauseClass)pauses[num3]).get_Angle(i)
						);
						((PauseClass)arrayList[arrayList.Count - 1]).set_Blue(i, ((PauseClass)pauses[num3]).get_Blue(i));
						((PauseClass)arrayList[arrayList.Count - 1]).set_Bottom(
							i,
							((PauseClass)pauses[num3]).get_Bottom(i)
						);
						((PauseClass)arrayList[arrayList.Count - 1]).set_Depth(
							i,
							((PauseClass)pauses[num3]).get_Depth(i)
						);
						((PauseClass)arrayList[arrayList.Count - 1]).set_Green(
							i,
							((PauseClass)pauses[num3]).get_Green(i)
						);
						((PauseClass)arrayList[arrayList.Count - 1]).set_Intensity(
							i,
							((PauseClass)pauses[num3]).get_Intensity(i)
						);
						((PauseClass)arrayList[arrayList.Count - 1]).set_Left(
							i,
							((PauseClass)pauses[num3]).get_Left(i)
						);
						((PauseClass)arrayList[arrayList.Count - 1]).set_Red(
							i,
							((PauseClass)pauses[num3]).get_Red(i)
						);
						((PauseClass)arrayList[arrayList.Count - 1]).set_Right(
							i,
							((PauseClass)pauses[num3]).get_Right(i)
						);
						((PauseClass)arrayList[arrayList.Count - 1]).set_Top(i, ((PauseClass)pauses[num3]).get_Top(i));
						((PauseClass)arrayList[arrayList.Count - 1]).set_X(i, ((PauseClass)pauses[num3]).get_X(i));
						((PauseClass)arrayList[arrayList.Count - 1]).set_xScale(
							i,
							((PauseClass)pauses[num3]).get_xScale(i)
						);
						((PauseClass)arrayList[arrayList.Count - 1]).set_Y(i, ((PauseClass)pauses[num3]).get_Y(i));
						((PauseClass)arrayList[arrayList.Count - 1]).set_yScale(
							i,
							((PauseClass)pauses[num3]).get_yScale(i)
						);
						((PauseClass)arrayList[arrayList.Count - 1]).rAngle[i] = ((PauseClass)pauses[num3]).rAngle[i];
						((PauseClass)arrayList[arrayList.Count - 1]).rX[i] = ((PauseClass)pauses[num3]).rX[i];
						((PauseClass)arrayList[arrayList.Count - 1]).rY[i] = ((PauseClass)pauses[num3]).rY[i];
						((PauseClass)arrayList[arrayList.Count - 1]).tlGroup[i] = ((PauseClass)pauses[num3]).tlGroup[i];
						i++;
					} while (i <= unitCount - 1);
				}

				ArrayList[] array = new ArrayList[UserDataCount];
				i = 0;
				do
				{
					array[i] = new ArrayList();
					int num4 = 0;
					int num5 = userData[0].Count - 1;
					for (int j = num4; j <= num5; j++)
					{
						array[i].Add(RuntimeHelpers.GetObjectValue(userData[i][j]));
					}
					i++;
				} while (i <= UserDataCount - 1);

				pauses = new ArrayList();
				int num6 = 0;
				int num7 = newFrame;
				for (int l = num6; l <= num7; l++)
				{
					pauses.Add(new PauseClass(unitCount));
				}
				i = 0;
				do
				{
					userData[i] = new ArrayList();
					int num8 = 0;
					int num9 = pauses.Count - 1;
					for (int m = num8; m <= num9; m++)
					{
						userData[i].Add("");
					}
					i++;
				} while (i <= UserDataCount - 1);

				double num10 = (double)newFrame / (double)oldFrame;
				int num11 = 0;
				int num12 = arrayList.Count - 1;
				for (int n = num11; n <= num12; n++)
				{
					if (n * num10 < newFrame & isAnyKey_pause((PauseClass)arrayList[n]))
					{
						int num13 = (int)(checked((long)Math.Round(n * num10)) / 1L);
						if (num13 > checked(newFrame - 1))
						{
							num13 = checked(newFrame - 1);
						}
						i = 0;
						do
						{
							((PauseClass)pauses[num13])[i] = ((PauseClass)arrayList[n])[i];
							i++;
						} while (i <= tlCount - 1);
						
						i = 0;
						do
						{
							((PauseClass)pauses[num13]).set_Angle(i, ((PauseClass)arrayList[n]).get_Angle(i));
							((PauseClass)pauses[num13]).set_Blue(i, ((PauseClass)arrayList[n]).get_Blue(i));
							((PauseClass)pauses[num13]).set_Bottom(i, ((PauseClass)arrayList[n]).get_Bottom(i));
							((PauseClass)pauses[num13]).set_Depth(i, ((PauseClass)arrayList[n]).get_Depth(i));
							((PauseClass)pauses[num13]).set_Green(i, ((PauseClass)arrayList[n]).get_Green(i));
							((PauseClass)pauses[num13]).set_Intensity(i, ((PauseClass)arrayList[n]).get_Intensity(i));
							((PauseClass)pauses[num13]).set_Left(i, ((PauseClass)arrayList[n]).get_Left(i));
							((PauseClass)pauses[num13]).set_Red(i, ((PauseClass)arrayList[n]).get_Red(i));
							((PauseClass)pauses[num13]).set_Right(i, ((PauseClass)arrayList[n]).get_Right(i));
							((PauseClass)pauses[num13]).set_Top(i, ((PauseClass)arrayList[n]).get_Top(i));
							((PauseClass)pauses[num13]).set_X(i, ((PauseClass)arrayList[n]).get_X(i));
							((PauseClass)pauses[num13]).set_xScale(i, ((PauseClass)arrayList[n]).get_xScale(i));
							((PauseClass)pauses[num13]).set_Y(i, ((PauseClass)arrayList[n]).get_Y(i));
							((PauseClass)pauses[num13]).set_yScale(i, ((PauseClass)arrayList[n]).get_yScale(i));
							((PauseClass)pauses[num13]).rAngle[i] = ((PauseClass)arrayList[n]).rAngle[i];
							((PauseClass)pauses[num13]).rX[i] = ((PauseClass)arrayList[n]).rX[i];
							((PauseClass)pauses[num13]).rY[i] = ((PauseClass)arrayList[n]).rY[i];
							((PauseClass)pauses[num13]).tlGroup[i] = ((PauseClass)arrayList[n]).tlGroup[i];
							i++;
						} while (i <= unitCount - 1);
						
						i = 0;
						do
						{
							userData[i][num13] = RuntimeHelpers.GetObjectValue(array[i][n]);
							i++;
						} while (i <= UserDataCount - 1);
					}
				}

				object txtTotalFrame = RuntimeHelpers.GetObjectValue(
					NewLateBinding.LateGet(frmFrame.Ins, null, "txtTotalFrame", new object[0], null, null, null)
				);
				NewLateBinding.LateSetComplex(
					txtTotalFrame,
					null,
					"Text",
					new object[1] { newFrame.ToString() },
					null,
					null,
					false,
					true
				);

				object scrFrame = RuntimeHelpers.GetObjectValue(
					NewLateBinding.LateGet(frmFrame.Ins, null, "scrFrame", new object[0], null, null, null)
				);
				NewLateBinding.LateSetComplex(
					scrFrame,
					null,
					"Maximum",
					new object[1] { checked(newFrame - 1) },
					null,
					null,
					false,
					true
				);

				totalFrame = newFrame;
				motionSec = newFrame;
				if (nowFrame >= newFrame)
				{
					nowFrame = checked(newFrame - 1);
				}
				if (isInterpolate)
				{
					linearInterpolate();
				}

				((frmFrame)frmFrame.Ins).refreshTimeline();
				blt(nowFrame);
			}
		}

		public bool isAnyKey_pause(PauseClass pause)
		{
			checked
			{
				int i = 0;
				do
				{
					if (pause[i])
					{
						return true;
					}
					i++;
				} while (i <= tlCount - 1);
				return false;
			}
		}

		public void omniScale(double ratio, int frame)
		{
			int num = 0;
			do
			{
				PauseClass pause = (PauseClass)pauses[frame];
				pause.set_X(num, pause.get_X(num) * ratio);
				pause = (PauseClass)pauses[frame];
				pause.set_Y(num, pause.get_Y(num) * ratio);
				int[] array = ((PauseClass)pauses[frame]).rX;
				checked
				{
					array[num] = (int)Math.Round(array[num] * ratio);
					array = ((PauseClass)pauses[frame]).rY;
					array[num] = (int)Math.Round(array[num] * ratio);
					pause = (PauseClass)pauses[frame];
					pause.set_xScale(num, pause.get_xScale(num) * ratio);
					pause = (PauseClass)pauses[frame];
					pause.set_yScale(num, pause.get_yScale(num) * ratio);
					num++;
				}
			} while (num <= unitCount - 1);
			blt(nowFrame);
		}

		public void showAll()
		{
			int num = 0;
			do
			{
				object[] args = new object[1] { num };
				bool[] copyBack = new bool[1] { true };
				object assetId = NewLateBinding.LateGet(
					NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null),
					null,
					"getAssetID",
					args,
					null,
					null,
					copyBack
				);
				if (copyBack[0])
				{
					num = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[0]), typeof(int));
				}
				int index = Conversions.ToInteger(assetId);

				((PauseClass)pauses[nowFrame]).set_Right(
					num,
					Conversions.ToInteger(g.get_texWidth(index))
				);
				((PauseClass)pauses[nowFrame]).set_Bottom(
					num,
					Conversions.ToInteger(g.get_texHeight(index))
				);
				num = checked(num + 1);
			} while (num <= unitCount - 1);
			blt(nowFrame);
		}

		public void showUnit_simple(int Index, int Frame)
		{
			object[] args = new object[1] { Index };
			bool[] copyBack = new bool[1] { true };
			object assetId = NewLateBinding.LateGet(
				NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null),
				null,
				"getAssetID",
				args,
				null,
				null,
				copyBack
			);
			if (copyBack[0])
			{
				Index = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[0]), typeof(int));
			}
			int num = Conversions.ToInteger(assetId);

			((PauseClass)pauses[Frame]).set_Right(
				Index,
				Conversions.ToInteger(g.get_texWidth(num))
			);
			((PauseClass)pauses[Frame]).set_Bottom(
				Index,
				Conversions.ToInteger(g.get_texHeight(num))
			);
		}

		public void showUnit(int Index, int Frame)
		{
			if (((PauseClass)pauses[Frame]).get_Right(Index) != 0)
			{
				return;
			}

			object[] args = new object[1] { Index };
			bool[] copyBack = new bool[1] { true };
			object assetId = NewLateBinding.LateGet(
				NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null),
				null,
				"getAssetID",
				args,
				null,
				null,
				copyBack
			);
			if (copyBack[0])
			{
				Index = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[0]), typeof(int));
			}
			int num = Conversions.ToInteger(assetId);
			undo.doTrimNode(
				0f,
				0f,
				Index,
				Frame
			);

			((PauseClass)pauses[Frame]).set_Right(
				Index,
				Conversions.ToInteger(g.get_texWidth(num))
			);
			((PauseClass)pauses[Frame]).set_Bottom(
				Index,
				Conversions.ToInteger(g.get_texHeight(num))
			);
			linearInterpolate();
			blt(nowFrame);
		}

		public void hideUnit(int Index, int Frame)
		{
			if (((PauseClass)pauses[Frame]).get_Right(Index) == 0)
			{
				return;
			}

			object[] args = new object[1] { Index };
			bool[] copyBack = new bool[1] { true };
			object assetId = NewLateBinding.LateGet(
				NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null),
				null,
				"getAssetID",
				args,
				null,
				null,
				copyBack
			);
			if (copyBack[0])
			{
				Index = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[0]), typeof(int));
			}
			int num = Conversions.ToInteger(assetId);
			undo.doTrimNode(
				Conversions.ToSingle(g.get_texWidth(num)),
				Conversions.ToSingle(g.get_texHeight(num)),
				Index,
				Frame
			);

			((PauseClass)pauses[Frame]).set_Right(Index, 0);
			((PauseClass)pauses[Frame]).set_Bottom(Index, 0);
			linearInterpolate();
			blt(nowFrame);
		}
	}
}
