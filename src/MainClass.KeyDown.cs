using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

using Microsoft.VisualBasic.CompilerServices;

namespace Xprite
{
	public partial class MainClass
	{
		void kDown(object sender, KeyEventArgs e)
		{
			int t;
			int assetId;
			object[] args;
			bool[] copyBack;
			object[] depthArgs;
			bool[] depthCopyBack;
			object target;
			object depth;
			
			if (isTrimMode)
			{
				if (e.Control)
				{
					
					if (e.Shift)
						t = this.scaleShift;
					else
						t = this.scaleRaw;
					
					if (e.KeyCode == Keys.Left)
					{
						((PauseClass)pauses[nowFrame]).set_Right(nowEdit, checked(((PauseClass)pauses[nowFrame]).get_Right(nowEdit) - t));
						undo.doAddKey(this.nowFrame,((MainClass.PauseClass)pauses[nowFrame]).tlGroup[nowEdit]);
						((PauseClass)pauses[nowFrame])[((PauseClass)pauses[nowFrame]).tlGroup[nowEdit]] = true;
					}
					else
					{
						if (e.KeyCode == Keys.Right)
						{
							((PauseClass)pauses[nowFrame]).set_Right(nowEdit, checked(((PauseClass)pauses[nowFrame]).get_Right(nowEdit) + t));
							undo.doAddKey(this.nowFrame,((MainClass.PauseClass)pauses[nowFrame]).tlGroup[nowEdit]);
							((PauseClass)pauses[nowFrame])[((PauseClass)pauses[nowFrame]).tlGroup[nowEdit]] = true;
						}
						else
						{
							if (e.KeyCode == Keys.Up)
							{
								((PauseClass)pauses[nowFrame]).set_Bottom(nowEdit, checked(((PauseClass)pauses[nowFrame]).get_Bottom(nowEdit) - t));
								undo.doAddKey(this.nowFrame,((MainClass.PauseClass)pauses[nowFrame]).tlGroup[nowEdit]);
								((PauseClass)pauses[nowFrame])[((PauseClass)pauses[nowFrame]).tlGroup[nowEdit]] = true;
							}
							else
							{
								if (e.KeyCode == Keys.Down)
								{
									((PauseClass)pauses[nowFrame]).set_Bottom(nowEdit, checked(((PauseClass)pauses[nowFrame]).get_Bottom(nowEdit) + t));
									undo.doAddKey(this.nowFrame,((MainClass.PauseClass)pauses[nowFrame]).tlGroup[nowEdit]);
									((PauseClass)pauses[nowFrame])[((PauseClass)pauses[nowFrame]).tlGroup[nowEdit]] = true;
								}
							}
						}
					}
				}
				else
				{
					
					if (e.Shift)
						t = this.transShift;
					else
						t = this.transRaw;
					
					if (e.KeyCode == Keys.Left)
					{
						((PauseClass)pauses[nowFrame]).set_Left(nowEdit, checked(((PauseClass)pauses[nowFrame]).get_Left(nowEdit) - t));
						undo.doAddKey(this.nowFrame, ((MainClass.PauseClass)this.pauses[this.nowFrame]).tlGroup[this.nowEdit]);
						((PauseClass)pauses[nowFrame])[((PauseClass)pauses[nowFrame]).tlGroup[nowEdit]] = true;
					}
					else
					{
						if (e.KeyCode == Keys.Right)
						{
							((PauseClass)pauses[nowFrame]).set_Left(nowEdit, checked(((PauseClass)pauses[nowFrame]).get_Left(nowEdit) + t));
							undo.doAddKey(this.nowFrame, ((MainClass.PauseClass)this.pauses[this.nowFrame]).tlGroup[this.nowEdit]);
							((PauseClass)pauses[nowFrame])[((PauseClass)pauses[nowFrame]).tlGroup[nowEdit]] = true;
						}
						else
						{
							if (e.KeyCode == Keys.Up)
							{
								((PauseClass)pauses[nowFrame]).set_Top(nowEdit, checked(((PauseClass)pauses[nowFrame]).get_Top(nowEdit) - t));
								undo.doAddKey(this.nowFrame, ((MainClass.PauseClass)this.pauses[this.nowFrame]).tlGroup[this.nowEdit]);
								((PauseClass)pauses[nowFrame])[((PauseClass)pauses[nowFrame]).tlGroup[nowEdit]] = true;
							}
							else
							{
								if (e.KeyCode == Keys.Down)
								{
									((PauseClass)pauses[nowFrame]).set_Top(nowEdit, checked(((PauseClass)pauses[nowFrame]).get_Top(nowEdit) + t));
									undo.doAddKey(this.nowFrame, ((MainClass.PauseClass)this.pauses[this.nowFrame]).tlGroup[this.nowEdit]);
									((PauseClass)pauses[nowFrame])[((PauseClass)pauses[nowFrame]).tlGroup[nowEdit]] = true;
								}
							}
						}
					}
				}
				args = new object[]{nowEdit};
				copyBack = new bool[]{true};
				assetId = Conversions.ToInteger(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "getAssetID", args, null, null, copyBack));
				if (copyBack[0])
					nowEdit = Conversions.ToInteger(args[0]);
				
				if (((PauseClass)pauses[nowFrame]).get_Left(nowEdit) < 0)
					((PauseClass)pauses[nowFrame]).set_Left(nowEdit, 0);
				
				if (Operators.ConditionalCompareObjectGreater(((PauseClass)pauses[nowFrame]).get_Right(nowEdit), g.get_texWidth(assetId), false))
					((PauseClass)pauses[nowFrame]).set_Right(nowEdit, Conversions.ToInteger(g.get_texWidth(assetId)));
				
				if (((PauseClass)pauses[nowFrame]).get_Left(nowEdit) > ((PauseClass)pauses[nowFrame]).get_Right(nowEdit))
					((PauseClass)pauses[nowFrame]).set_Left(nowEdit, ((PauseClass)pauses[nowFrame]).get_Right(nowEdit));
				
				
				if (((PauseClass)pauses[nowFrame]).get_Top(nowEdit) < 0)
					((PauseClass)pauses[nowFrame]).set_Top(nowEdit, 0);
				
				if (Operators.ConditionalCompareObjectGreater(((PauseClass)pauses[nowFrame]).get_Bottom(nowEdit), g.get_texHeight(assetId), false))
					((PauseClass)pauses[nowFrame]).set_Bottom(nowEdit, Conversions.ToInteger(g.get_texHeight(assetId)));
				
				if (((PauseClass)pauses[nowFrame]).get_Top(nowEdit) > ((PauseClass)pauses[nowFrame]).get_Bottom(nowEdit))
					((PauseClass)pauses[nowFrame]).set_Top(nowEdit, ((PauseClass)pauses[nowFrame]).get_Bottom(nowEdit));
				
				this.p.lblStatus.Text = "Triming: (" + Conversions.ToString(((PauseClass)pauses[nowFrame]).get_Left(nowEdit)) + ", " + Conversions.ToString(((PauseClass)pauses[nowFrame]).get_Top(nowEdit)) + ") - (" + Conversions.ToString(((PauseClass)pauses[nowFrame]).get_Right(nowEdit)) + ", " + Conversions.ToString(((PauseClass)pauses[nowFrame]).get_Bottom(nowEdit)) + ")";
			}
			else
			{
				if (e.Alt)
				{
					if (e.Shift)
						t = this.rotShift;
					else
						t = this.rotRaw;
					if (e.KeyCode == Keys.Left | e.KeyCode == Keys.Right | e.KeyCode == Keys.Up | e.KeyCode == Keys.Down)
						undo.doRotateNode(((PauseClass)pauses[nowFrame]).get_Angle(nowEdit), this.nowEdit, this.nowFrame);
					
					if (e.KeyCode == Keys.Left | e.KeyCode == Keys.Up)
					{
						((PauseClass)this.pauses[this.nowFrame]).set_Angle(this.nowEdit, checked(((PauseClass)this.pauses[this.nowFrame]).get_Angle(this.nowEdit) + t));
						((PauseClass)this.pauses[this.nowFrame]).rAngle[this.nowEdit] = checked(((PauseClass)this.pauses[this.nowFrame]).rAngle[this.nowEdit] + t);
						undo.doAddKey(this.nowFrame, ((MainClass.PauseClass)this.pauses[this.nowFrame]).tlGroup[this.nowEdit]);
						((PauseClass)this.pauses[this.nowFrame])[((PauseClass)this.pauses[this.nowFrame]).tlGroup[this.nowEdit]] = true;
						childRotate(this.nowFrame, this.nowEdit, t, this.nowEdit);
					}
					else
					{
						if (e.KeyCode == Keys.Right | e.KeyCode == Keys.Down)
						{
							((PauseClass)this.pauses[this.nowFrame]).set_Angle(this.nowEdit, checked(((PauseClass)this.pauses[this.nowFrame]).get_Angle(this.nowEdit) - t));
							((PauseClass)this.pauses[this.nowFrame]).rAngle[this.nowEdit] = checked(((PauseClass)this.pauses[this.nowFrame]).rAngle[this.nowEdit] - t);
							undo.doAddKey(this.nowFrame, ((MainClass.PauseClass)this.pauses[this.nowFrame]).tlGroup[this.nowEdit]);
							((PauseClass)this.pauses[this.nowFrame])[((PauseClass)this.pauses[this.nowFrame]).tlGroup[this.nowEdit]] = true;
							childRotate(this.nowFrame, this.nowEdit, checked(-1 * t), this.nowEdit);
						}
					}
					((PauseClass)this.pauses[this.nowFrame]).set_Angle(this.nowEdit, ((PauseClass)this.pauses[this.nowFrame]).get_Angle(this.nowEdit) % 360);
					if (((PauseClass)this.pauses[this.nowFrame]).get_Angle(this.nowEdit) < 0)
						((PauseClass)this.pauses[this.nowFrame]).set_Angle(this.nowEdit, checked(((PauseClass)this.pauses[this.nowFrame]).get_Angle(this.nowEdit) + 360));
					
				}
				else
				{
					if (e.Control)
					{
						
						if (e.Shift)
							t = this.scaleShift;
						else
							t = this.scaleRaw;

						if (e.KeyCode == Keys.Left | e.KeyCode == Keys.Right | e.KeyCode == Keys.Up | e.KeyCode == Keys.Down)
							undo.doScaleNode(((float)((MainClass.PauseClass)pauses[nowFrame]).get_xScale(nowEdit)), ((float)((MainClass.PauseClass)pauses[nowFrame]).get_yScale(nowEdit)), nowEdit, nowFrame);
						
						if (e.KeyCode == Keys.Left)
						{
							((PauseClass)this.pauses[this.nowFrame]).set_xScale(this.nowEdit, ((PauseClass)this.pauses[this.nowFrame]).get_xScale(this.nowEdit) - t);
							undo.doAddKey(this.nowFrame, ((MainClass.PauseClass)this.pauses[this.nowFrame]).tlGroup[this.nowEdit]);
							((PauseClass)this.pauses[this.nowFrame])[((PauseClass)this.pauses[this.nowFrame]).tlGroup[this.nowEdit]] = true;
						}
						else
						{
							if (e.KeyCode == Keys.Right)
							{
								((PauseClass)this.pauses[this.nowFrame]).set_xScale(this.nowEdit, ((PauseClass)this.pauses[this.nowFrame]).get_xScale(this.nowEdit) + t);
								undo.doAddKey(this.nowFrame, ((MainClass.PauseClass)this.pauses[this.nowFrame]).tlGroup[this.nowEdit]);
								((PauseClass)this.pauses[this.nowFrame])[((PauseClass)this.pauses[this.nowFrame]).tlGroup[this.nowEdit]] = true;
							}
							else
							{
								if (e.KeyCode == Keys.Up)
								{
									((PauseClass)this.pauses[this.nowFrame]).set_yScale(this.nowEdit, ((PauseClass)this.pauses[this.nowFrame]).get_yScale(this.nowEdit) - t);
									undo.doAddKey(this.nowFrame, ((MainClass.PauseClass)this.pauses[this.nowFrame]).tlGroup[this.nowEdit]);
									((PauseClass)this.pauses[this.nowFrame])[((PauseClass)this.pauses[this.nowFrame]).tlGroup[this.nowEdit]] = true;
								}
								else
								{
									if (e.KeyCode == Keys.Down)
									{
										((PauseClass)this.pauses[this.nowFrame]).set_yScale(this.nowEdit, ((PauseClass)this.pauses[this.nowFrame]).get_yScale(this.nowEdit) + t);
										undo.doAddKey(this.nowFrame, ((MainClass.PauseClass)this.pauses[this.nowFrame]).tlGroup[this.nowEdit]);
										((PauseClass)this.pauses[this.nowFrame])[((PauseClass)this.pauses[this.nowFrame]).tlGroup[this.nowEdit]] = true;
									}
								}
							}
						}
					}
					else
					{
						
						if (e.Shift)
							t = this.transShift;
						else
							t = this.transRaw;

						checked
						{
							if (e.KeyCode == Keys.Left | e.KeyCode == Keys.Right | e.KeyCode == Keys.Up | e.KeyCode == Keys.Down)
								undo.doTransNode((int)Math.Round(((PauseClass)pauses[nowFrame]).get_X(nowEdit)), (int)Math.Round(((PauseClass)pauses[nowFrame]).get_Y(nowEdit)), this.nowEdit, this.nowFrame);

							if (e.KeyCode == Keys.Left)
							{
								((PauseClass)this.pauses[this.nowFrame]).set_X(this.nowEdit, ((PauseClass)this.pauses[this.nowFrame]).get_X(this.nowEdit) - t);
								((PauseClass)this.pauses[this.nowFrame]).rX[this.nowEdit] = ((PauseClass)this.pauses[this.nowFrame]).rX[this.nowEdit] - t;
								undo.doAddKey(this.nowFrame, ((MainClass.PauseClass)this.pauses[this.nowFrame]).tlGroup[this.nowEdit]);
								((PauseClass)this.pauses[this.nowFrame])[((PauseClass)this.pauses[this.nowFrame]).tlGroup[this.nowEdit]] = true;
								childTranslate(this.nowFrame, this.nowEdit, -1 * t, 0, this.nowEdit);
							}
							else
							{
								if (e.KeyCode == Keys.Right)
								{
									((PauseClass)this.pauses[this.nowFrame]).set_X(this.nowEdit, ((PauseClass)this.pauses[this.nowFrame]).get_X(this.nowEdit) + t);
									((PauseClass)this.pauses[this.nowFrame]).rX[this.nowEdit] = ((PauseClass)this.pauses[this.nowFrame]).rX[this.nowEdit] + t;
									undo.doAddKey(this.nowFrame, ((MainClass.PauseClass)this.pauses[this.nowFrame]).tlGroup[this.nowEdit]);
									((PauseClass)this.pauses[this.nowFrame])[((PauseClass)this.pauses[this.nowFrame]).tlGroup[this.nowEdit]] = true;
									childTranslate(this.nowFrame, this.nowEdit, t, 0, this.nowEdit);
								}
								else
								{
									if (e.KeyCode == Keys.Up)
									{
										((PauseClass)this.pauses[this.nowFrame]).set_Y(this.nowEdit, ((PauseClass)this.pauses[this.nowFrame]).get_Y(this.nowEdit) - t);
										((PauseClass)this.pauses[this.nowFrame]).rY[this.nowEdit] = ((PauseClass)this.pauses[this.nowFrame]).rY[this.nowEdit] - t;
										undo.doAddKey(this.nowFrame, ((MainClass.PauseClass)this.pauses[this.nowFrame]).tlGroup[this.nowEdit]);
										((PauseClass)this.pauses[this.nowFrame])[((PauseClass)this.pauses[this.nowFrame]).tlGroup[this.nowEdit]] = true;
										childTranslate(this.nowFrame, this.nowEdit, 0, -1 * t, this.nowEdit);
									}
									else
									{
										if (e.KeyCode == Keys.Down)
										{
											((PauseClass)this.pauses[this.nowFrame]).set_Y(this.nowEdit, ((PauseClass)this.pauses[this.nowFrame]).get_Y(this.nowEdit) + t);
											((PauseClass)this.pauses[this.nowFrame]).rY[this.nowEdit] = ((PauseClass)this.pauses[this.nowFrame]).rY[this.nowEdit] + t;
											undo.doAddKey(this.nowFrame, ((MainClass.PauseClass)this.pauses[this.nowFrame]).tlGroup[this.nowEdit]);
											((PauseClass)this.pauses[this.nowFrame])[((PauseClass)this.pauses[this.nowFrame]).tlGroup[this.nowEdit]] = true;
											childTranslate(this.nowFrame, this.nowEdit, 0, t, this.nowEdit);
										}
									}
								}
							}
						}
					}
					this.p.lblStatus.Text = Conversions.ToString(((PauseClass)pauses[nowFrame]).get_X(nowEdit)) + ", " + Conversions.ToString(((PauseClass)pauses[nowFrame]).get_Y(nowEdit)) + " / " + Conversions.ToString(((PauseClass)pauses[nowFrame]).get_Angle(nowEdit)) + "degree / " + Conversions.ToString(((PauseClass)pauses[nowFrame]).get_xScale(nowEdit)) + " * " + Conversions.ToString(((PauseClass)pauses[nowFrame]).get_yScale(nowEdit)) + " Depth: " + Conversions.ToString(((PauseClass)pauses[nowFrame]).get_Depth(nowEdit));
				}
			}

			
			if ((e.KeyCode == Keys.C))
			{
				copy(nowFrame);
				p.lblStatus.Text = "コピーしました";
			}
			else
			{
				
				if ((e.KeyCode == Keys.V))
				{
					paste(nowFrame,true);
					p.lblStatus.Text = "貼り付けました";
				}
			}
			
			if ((e.KeyCode == Keys.I))
			{
				int group = 0;
				do
				{
					if (groupSelect[group]) {
						((PauseClass)pauses[nowFrame])[group] = false;
						getLinearInterpolateFrame(nowFrame,group);
					}
					group=checked(group+1);
				} while(group<=tlCount - 1);
				
				undo.doAddKey(this.nowFrame,((MainClass.PauseClass)pauses[nowFrame]).tlGroup[nowEdit]);
				((PauseClass)pauses[nowFrame])[((PauseClass)pauses[nowFrame]).tlGroup[nowEdit]] = true;
				p.lblStatus.Text = "補間フレームを挿入しました";
			}
			
			
			if ((e.KeyCode == Keys.F))
			{
				int group = 0;
				do
				{
					if (groupSelect[group]) {
						undo.doPasteKey(checked(totalFrame - 1), group);
					}
					group=checked(group+1);
				} while(group<=tlCount - 1);
				
				//copy the pose into the last frame (not the same object), keeping what C copied
				int copiedFrame = copyedIndex;
				bool[] copied = (bool[])copiedGroup.Clone();
				copy(nowFrame);
				paste(checked(totalFrame - 1), false);
				copyedIndex = copiedFrame;
				copiedGroup = copied;
				((PauseClass)pauses[checked(totalFrame - 1)])[((PauseClass)pauses[nowFrame]).tlGroup[nowEdit]] = true;
				p.lblStatus.Text = "最終フレームへコピーしました";
			}
			
			if (e.KeyCode == Keys.Delete)
			{
				
				if (Interaction.MsgBox("現在のキーを削除しますか？", MsgBoxStyle.YesNo, null) == MsgBoxResult.Yes)
				{
					deleteKey(nowFrame);
				}
			}
			
			if (e.Control)
			{
				//Ctrl + PageDown; ちょっと前に移動する処理
				if ((e.KeyCode == Keys.Next))
				{
					if ((nowFrame + 1 <= totalFrame - 1))
					{
						//CrrentFrame + 1にキーがあったらメッセージ表示
						if (isAnyKey(nowFrame + 1))
						{
							if (Interaction.MsgBox("別のキーフレームが上書きされます。移動しますか？", MsgBoxStyle.YesNo, "Xprite") == MsgBoxResult.Yes)
							
							{
								int group = 0;
								do
								{
									if (groupSelect[group]) {
										undo.doDeleteKey(checked(nowFrame + 1), group);
										undo.doMoveKey(nowFrame, 1, group);
									}
									group=checked(group+1);
								} while(group<=tlCount - 1);
								
								copy(nowFrame);
								nowFrame = nowFrame + 1;
								paste(this.nowFrame,false);
								p.lblStatus.Text = "フレームを移動しました";
								
								((PauseClass)pauses[checked(nowFrame - 1)])[((PauseClass)pauses[nowFrame]).tlGroup[nowEdit]] = false;
							}
						}
						else
						{
							int group = 0;
							do
							{
								if (groupSelect[group]) {
									undo.doMoveKey(nowFrame, 1, group);
								}
								group=checked(group+1);
							} while(group<=tlCount - 1);
							
							copy(nowFrame);
							nowFrame = nowFrame + 1;
							paste(this.nowFrame,false);
							p.lblStatus.Text = "フレームを移動しました";
							
							((PauseClass)pauses[checked(nowFrame - 1)])[((PauseClass)pauses[nowFrame]).tlGroup[nowEdit]] = false;	
						}
					}
				}
				else {
					//Ctrl + PageUp
					if ((e.KeyCode == Keys.Prior))
					{
						
						if ((nowFrame - 1 >= 0))
						{
							//CrrentFrame - 1にキーがあったらメッセージ表示
							if (((PauseClass)pauses[checked(nowFrame - 1)])[((PauseClass)pauses[nowFrame]).tlGroup[nowEdit]])
							{
								if (Interaction.MsgBox("別のキーフレームが上書きされます。移動しますか？", MsgBoxStyle.YesNo, "Xprite") == MsgBoxResult.Yes)
								{
									int group = 0;
									do
									{
										if (groupSelect[group]) {
											undo.doDeleteKey(checked(nowFrame - 1), group);
											undo.doMoveKey(nowFrame, -1, group);
										}
										group=checked(group+1);
									} while(group<=tlCount - 1);
									
									copy(nowFrame);
									nowFrame = nowFrame - 1;
									paste(this.nowFrame,false);
									p.lblStatus.Text = "フレームを移動しました";
									((PauseClass)pauses[checked(nowFrame + 1)])[((PauseClass)pauses[nowFrame]).tlGroup[nowEdit]] = false;
								}
							}
							else
							{
								int group = 0;
								do
								{
									if (groupSelect[group]) {
										undo.doMoveKey(nowFrame, -1, group);
									}
									group=checked(group+1);
								} while(group<=tlCount - 1);
								
								copy(nowFrame);
								nowFrame = nowFrame - 1;
								paste(nowFrame,false);
								p.lblStatus.Text = "フレームを移動しました";
								((PauseClass)pauses[checked(nowFrame + 1)])[((PauseClass)pauses[nowFrame]).tlGroup[nowEdit]] = false;
							}
						}
					}
				}
			}
			else
			{
				if ((e.KeyCode == Keys.Next))
				{
					
					if (e.Shift)
						t = 10;
					else
						t = 1;
					
					_ins.frameIndex = checked(_ins.frameIndex + t);
					NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmFrame.Ins, null, "scrFrame", new object[0], null, null, null), null, "Value", new object[]{_ins.nowFrame}, null, null, false, true);
				}
				else
				{
					if ((e.KeyCode == Keys.Prior))
					{
						
						if (e.Shift)
							t = 10;
						else
							t = 1;
						
						_ins.frameIndex = checked(_ins.frameIndex - t);
						NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmFrame.Ins, null, "scrFrame", new object[0], null, null, null), null, "Value", new object[]{_ins.nowFrame}, null, null, false, true);
					}
				}
			}
			if ((e.KeyCode == Keys.A))
			{
				
				if (e.Shift)
				{
					
					this.nowEdit = this.nowEdit - 1;
					
					if (this.nowEdit < 0)
						this.nowEdit = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "lstAsset", new object[0], null, null, null), null, "Items", new object[0], null, null, null), null, "Count", new object[0], null, null, null), 1));
					
					NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmAsset.Ins, null, "lstAsset", new object[0], null, null, null), null, "SelectedIndex", new object[]{this.nowEdit}, null, null, false, true);
					
				}
				else
				{
					
					this.nowEdit = this.nowEdit + 1;
					
					
					if (Operators.ConditionalCompareObjectGreaterEqual(this.nowEdit, NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "lstAsset", new object[0], null, null, null), null, "Items", new object[0], null, null, null), null, "Count", new object[0], null, null, null), false))
						this.nowEdit = 0;
					
					NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmAsset.Ins, null, "lstAsset", new object[0], null, null, null), null, "SelectedIndex", new object[]{this.nowEdit}, null, null, false, true);
				}
			}
			if ((e.KeyCode == Keys.H))
			{
				
				if (((PauseClass)pauses[nowFrame]).get_Right(nowEdit) == 0 & ((PauseClass)pauses[nowFrame]).get_Bottom(nowEdit) == 0)
				{
					showUnit(nowEdit,nowFrame);
				}
				else
				{
					hideUnit(nowEdit,nowFrame);
				}
			}
			if ((e.KeyCode == Keys.Home))
			{
				undo.doDepthNode(((PauseClass)pauses[nowFrame]).get_Depth(nowEdit), this.nowEdit, this.nowFrame);
				((PauseClass)this.pauses[this.nowFrame]).set_Depth(this.nowEdit, checked(((PauseClass)this.pauses[this.nowFrame]).get_Depth(this.nowEdit) + 1));
				((PauseClass)this.pauses[this.nowFrame])[((PauseClass)this.pauses[this.nowFrame]).tlGroup[this.nowEdit]] = true;
				childPriority(this.nowFrame, this.nowEdit, 1, this.nowEdit);
			}
			else
			{
				if ((e.KeyCode == Keys.End))
				{
					undo.doDepthNode(((PauseClass)pauses[nowFrame]).get_Depth(nowEdit), this.nowEdit, this.nowFrame);
					((PauseClass)this.pauses[this.nowFrame]).set_Depth(this.nowEdit, checked(((PauseClass)this.pauses[this.nowFrame]).get_Depth(this.nowEdit) - 1));
					((PauseClass)this.pauses[this.nowFrame])[((PauseClass)this.pauses[this.nowFrame]).tlGroup[this.nowEdit]] = true;
					childPriority(this.nowFrame, this.nowEdit, -1, this.nowEdit);
				}
			}
			
			if (! this.isBakedFK)
			{
				if (e.KeyCode == Keys.D && Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectNotEqual(this.nowEdit, Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "lstAsset", new object[0], null, null, null), null, "Items", new object[0], null, null, null), null, "Count", new object[0], null, null, null), 1), false), !(this.nowEdit == -1))))
				{
					args = new object[]{this.nowEdit, checked(this.nowEdit + 1)};
					copyBack = new bool[]{true, false};
					NewLateBinding.LateCall(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "SwapAssetIndex", args, null, null, copyBack, true);
					if (copyBack[0])
						this.nowEdit = Conversions.ToInteger(args[0]);
					
					args = new object[]{this.nowEdit, checked(this.nowEdit + 1)};
					copyBack = new bool[]{true, false};
					NewLateBinding.LateCall(Ins, null, "SwapNode", args, null, null, copyBack, true);
					if (copyBack[0])
						this.nowEdit = Conversions.ToInteger(args[0]);
					
					NewLateBinding.LateCall(frmAsset.Ins, null, "refreshAssetList", new object[0], null, null, null, true);
					
					args = new object[]{this.nowEdit, checked(this.nowEdit + 1)};
					copyBack = new bool[]{true, false};
					NewLateBinding.LateCall(NewLateBinding.LateGet(Ins, null, "undo", new object[0], null, null, null), null, "doSwapAsset", args, null, null, copyBack, true);
					if (copyBack[0])
						this.nowEdit = Conversions.ToInteger(args[0]);
					
					NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmAsset.Ins, null, "lstAsset", new object[0], null, null, null), null, "SelectedIndex", new object[]{checked(this.nowEdit + 1)}, null, null, false, true);
					
				}
				if (e.KeyCode == Keys.U && !(this.nowEdit == 0) & !(this.nowEdit == -1))
				{
					args = new object[]{this.nowEdit, checked(this.nowEdit - 1)};
					copyBack = new bool[]{true, false};
					NewLateBinding.LateCall(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "SwapAssetIndex", args, null, null, copyBack, true);
					if (copyBack[0])
						this.nowEdit = Conversions.ToInteger(args[0]);
					
					args = new object[]{this.nowEdit, checked(this.nowEdit - 1)};
					copyBack = new bool[]{true, false};
					NewLateBinding.LateCall(Ins, null, "SwapNode", args, null, null, copyBack, true);
					if (copyBack[0])
						this.nowEdit = Conversions.ToInteger(args[0]);
					
					NewLateBinding.LateCall(frmAsset.Ins, null, "refreshAssetList", new object[0], null, null, null, true);
					
					args = new object[]{this.nowEdit, checked(this.nowEdit - 1)};
					copyBack = new bool[]{true, false};
					NewLateBinding.LateCall(NewLateBinding.LateGet(Ins, null, "undo", new object[0], null, null, null), null, "doSwapAsset", args, null, null, copyBack, true);
					if (copyBack[0])
						this.nowEdit = Conversions.ToInteger(args[0]);
					
					NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmAsset.Ins, null, "lstAsset", new object[0], null, null, null), null, "SelectedIndex", new object[]{checked(this.nowEdit - 1)}, null, null, false, true);
				}
				
				//Q: 「親にする」操作
				if (e.KeyCode == Keys.Q && !(this.nowEdit == 0) & !(this.nowEdit == -1))
				{
					target = NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null);
					args = new object[2];
					args[0] = this.nowEdit;
					depthArgs = new object[]{this.nowEdit};
					depthCopyBack = new bool[]{true};
					depth = NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "getAssetDepth", depthArgs, null, null, depthCopyBack);
					if (depthCopyBack[0])
						this.nowEdit = Conversions.ToInteger(depthArgs[0]);
					args[1] = Operators.SubtractObject(depth, 1);
					copyBack = new bool[]{true, false};
					NewLateBinding.LateCall(target, null, "setAssetDepth", args, null, null, copyBack, true);
					if (copyBack[0])
						this.nowEdit = Conversions.ToInteger(args[0]);
					
					NewLateBinding.LateCall(frmAsset.Ins, null, "refreshAssetList", new object[0], null, null, null, true);
					
					args = new object[]{this.nowEdit};
					copyBack = new bool[]{true};
					NewLateBinding.LateCall(NewLateBinding.LateGet(Ins, null, "undo", new object[0], null, null, null), null, "doParentAsset", args, null, null, copyBack, true);
					if (copyBack[0])
						this.nowEdit = Conversions.ToInteger(args[0]);
					
					NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmAsset.Ins, null, "lstAsset", new object[0], null, null, null), null, "SelectedIndex", new object[]{this.nowEdit}, null, null, false, true);
				}
				
				//W: 「子にする」操作
				if (e.KeyCode == Keys.W && !(this.nowEdit == 0) & !(this.nowEdit == -1))
				{
					target = NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null);
					args = new object[2];
					args[0] = this.nowEdit;
					depthArgs = new object[]{this.nowEdit};
					depthCopyBack = new bool[]{true};
					depth = NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "getAssetDepth", depthArgs, null, null, depthCopyBack);
					if (depthCopyBack[0])
						this.nowEdit = Conversions.ToInteger(depthArgs[0]);
					args[1] = Operators.AddObject(depth, 1);
					copyBack = new bool[]{true, false};
					NewLateBinding.LateCall(target, null, "setAssetDepth", args, null, null, copyBack, true);
					if (copyBack[0])
						this.nowEdit = Conversions.ToInteger(args[0]);
					
					NewLateBinding.LateCall(frmAsset.Ins, null, "refreshAssetList", new object[0], null, null, null, true);
					
					args = new object[]{this.nowEdit};
					copyBack = new bool[]{true};
					NewLateBinding.LateCall(NewLateBinding.LateGet(Ins, null, "undo", new object[0], null, null, null), null, "doChildAsset", args, null, null, copyBack, true);
					if (copyBack[0])
						this.nowEdit = Conversions.ToInteger(args[0]);
					
					NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmAsset.Ins, null, "lstAsset", new object[0], null, null, null), null, "SelectedIndex", new object[]{this.nowEdit}, null, null, false, true);
				}
			}
			
			if (isInterpolate) {
				linearInterpolate();
			}
			
			((frmFrame)frmFrame.Ins).refreshTimeline();
			letData();
			
			((ToolStripControlHost)p.txtFocusArea).Text="Focus";
			blt(nowFrame);
		}
	}
}
