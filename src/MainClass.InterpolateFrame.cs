using System;




using System.Windows.Forms;

using Microsoft.VisualBasic.CompilerServices;


namespace Xprite {
    public partial class MainClass: System.IDisposable {
        public void getLinearInterpolateFrame(int frame, int gIndex) {
            int startKey = 0;
            int endKey = 0;
            checked {
                while (true) {
                    for (int key = startKey + 1; key <= totalFrame; key++) {
                        if (((PauseClass)(pauses[key]))[gIndex]) {
                            endKey = key;
                            break;
                        }
                        if (key == totalFrame) {
                            endKey = key;
                        }
                    }
                    int span = endKey - startKey;
                    if (frame >= startKey && frame <= startKey + span) {
                        int step = 0;
                        for (int current = startKey; current <= endKey; current++) {
                            if (current == frame) {
                                int lastAsset = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "AssetCount", new object[0], null, null, null), 1));
                                for (int asset = 0; asset <= lastAsset; asset++) {
                                    PauseClass target = (PauseClass)(pauses[current]);
                                    PauseClass first = (PauseClass)(pauses[startKey]);
                                    PauseClass last = (PauseClass)(pauses[endKey]);
                                    if (target.tlGroup[asset] == gIndex || isRelative) {
                                        int startAngle, endAngle;
                                        if (isRelative) {
                                            int relIndex = Conversions.ToInteger(Operators.SubtractObject(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "AssetCount", new object[0], null, null, null), 1), asset));
                                            if (target.tlGroup[relIndex] == gIndex) {
                                            startAngle = first.rAngle[relIndex];
                                            endAngle = last.rAngle[relIndex];
                                            if (endAngle - startAngle > 180) {
                                                startAngle = startAngle + 360;
                                            }
                                            else if (startAngle - endAngle > 180) {
                                                endAngle = endAngle + 360;
                                            }
                                            target.set_Angle(relIndex, (int)Math.Round(first.get_Angle(relIndex) + (double)(endAngle - startAngle) / span * step));
                                            childRotate(current, relIndex, (double)(endAngle - startAngle) / span * step, relIndex);
                                            }
                                            if (target.tlGroup[asset] != gIndex) continue;
                                        }
                                        else {
                                            target.set_X(asset, first.get_X(asset) + (last.get_X(asset) - first.get_X(asset)) / span * step);
                                            target.set_Y(asset, first.get_Y(asset) + (last.get_Y(asset) - first.get_Y(asset)) / span * step);
                                            startAngle = first.get_Angle(asset);
                                            endAngle = last.get_Angle(asset);
                                            if (endAngle - startAngle > 180) {
                                                startAngle = startAngle + 360;
                                            }
                                            else if (startAngle - endAngle > 180) {
                                                endAngle = endAngle + 360;
                                            }
                                            target.set_Angle(asset, (int)Math.Round(first.get_Angle(asset) + (double)(endAngle - startAngle) / span * step));
                                        }
                                        target.set_xScale(asset, first.get_xScale(asset) + (last.get_xScale(asset) - first.get_xScale(asset)) / span * step);
                                        target.set_yScale(asset, first.get_yScale(asset) + (last.get_yScale(asset) - first.get_yScale(asset)) / span * step);
                                        target.set_Depth(asset, (int)Math.Round(first.get_Depth(asset) + (double)(last.get_Depth(asset) - first.get_Depth(asset)) / span * step));
                                        if (current > startKey + (endKey - startKey) / 2d) {
                                            target.set_Right(asset, last.get_Right(asset));
                                            target.set_Bottom(asset, last.get_Bottom(asset));
                                        }
                                        else {
                                            target.set_Right(asset, first.get_Right(asset));
                                            target.set_Bottom(asset, first.get_Bottom(asset));
                                        }
                                        target.set_Red(asset, (int)Math.Round(first.get_Red(asset) + (double)(last.get_Red(asset) - first.get_Red(asset)) / span * step));
                                        target.set_Green(asset, (int)Math.Round(first.get_Green(asset) + (double)(last.get_Green(asset) - first.get_Green(asset)) / span * step));
                                        target.set_Blue(asset, (int)Math.Round(first.get_Blue(asset) + (double)(last.get_Blue(asset) - first.get_Blue(asset)) / span * step));
                                        if (target.get_Red(asset) < 0) {
                                            target.set_Red(asset, 0);
                                        }
                                        else if (target.get_Red(asset) > 255) {
                                            target.set_Red(asset, 255);
                                        }
                                        if (target.get_Green(asset) < 0) {
                                            target.set_Green(asset, 0);
                                        }
                                        else if (target.get_Green(asset) > 255) {
                                            target.set_Green(asset, 255);
                                        }
                                        if (target.get_Blue(asset) < 0) {
                                            target.set_Blue(asset, 0);
                                        }
                                        else if (target.get_Blue(asset) > 255) {
                                            target.set_Blue(asset, 255);
                                        }
                                    }
                                }
                                return;
                            }
                            step++;
                        }
                    }
                    startKey = endKey;
                    if (startKey == totalFrame) {
                        break;
                    }
                }
            }
        }

        public void getDetailInterpolateFrame(int frameA, int frameB, float percent) {
            checked {
                int targetIndex = pauses.Count - 1;
                int lastAsset = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "AssetCount", new object[0], null, null, null), 1));
                for (int asset = 0; asset <= lastAsset; asset++) {
                    PauseClass target = (PauseClass)(pauses[targetIndex]);
                    PauseClass first = (PauseClass)(pauses[frameA]);
                    PauseClass last = (PauseClass)(pauses[frameB]);
                    int startAngle, endAngle;
                    if (isRelative) {
                        int relIndex = Conversions.ToInteger(Operators.SubtractObject(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "AssetCount", new object[0], null, null, null), 1), asset));
                        startAngle = first.rAngle[relIndex];
                        endAngle = last.rAngle[relIndex];
                        if (endAngle - startAngle > 180) {
                            startAngle = startAngle + 360;
                        }
                        else if (startAngle - endAngle > 180) {
                            endAngle = endAngle + 360;
                        }
                        target.set_Angle(relIndex, (int)Math.Round((double)(first.get_Angle(relIndex) + (endAngle - startAngle) * percent)));
                        childRotate(targetIndex, relIndex, (endAngle - startAngle) * percent, relIndex);
                    }
                    else {
                        target.set_X(asset, first.get_X(asset) + (last.get_X(asset) - first.get_X(asset)) * percent);
                        target.set_Y(asset, first.get_Y(asset) + (last.get_Y(asset) - first.get_Y(asset)) * percent);
                        startAngle = first.get_Angle(asset);
                        endAngle = last.get_Angle(asset);
                        if (endAngle - startAngle > 180) {
                            startAngle = startAngle + 360;
                        }
                        else if (startAngle - endAngle > 180) {
                            endAngle = endAngle + 360;
                        }
                        target.set_Angle(asset, (int)Math.Round((double)(first.get_Angle(asset) + (endAngle - startAngle) * percent)));
                        childRotate(targetIndex, Conversions.ToInteger(Operators.SubtractObject(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "AssetCount", new object[0], null, null, null), 1), asset)), (endAngle - startAngle) * percent, Conversions.ToInteger(Operators.SubtractObject(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "AssetCount", new object[0], null, null, null), 1), asset)));
                    }
                    target.set_xScale(asset, first.get_xScale(asset) + (last.get_xScale(asset) - first.get_xScale(asset)) * percent);
                    target.set_yScale(asset, first.get_yScale(asset) + (last.get_yScale(asset) - first.get_yScale(asset)) * percent);
                    target.set_Depth(asset, (int)Math.Round((double)(first.get_Depth(asset) + (last.get_Depth(asset) - first.get_Depth(asset)) * percent)));
                    if (percent > 0.5) {
                        target.set_Right(asset, last.get_Right(asset));
                        target.set_Bottom(asset, last.get_Bottom(asset));
                    }
                    else {
                        target.set_Right(asset, first.get_Right(asset));
                        target.set_Bottom(asset, first.get_Bottom(asset));
                    }
                    target.set_Red(asset, (int)Math.Round((double)(first.get_Red(asset) + (last.get_Red(asset) - first.get_Red(asset)) * percent)));
                    target.set_Green(asset, (int)Math.Round((double)(first.get_Green(asset) + (last.get_Green(asset) - first.get_Green(asset)) * percent)));
                    target.set_Blue(asset, (int)Math.Round((double)(first.get_Blue(asset) + (last.get_Blue(asset) - first.get_Blue(asset)) * percent)));
                    if (target.get_Red(asset) < 0) {
                        target.set_Red(asset, 0);
                    }
                    else if (target.get_Red(asset) > 255) {
                        target.set_Red(asset, 255);
                    }
                    if (target.get_Green(asset) < 0) {
                        target.set_Green(asset, 0);
                    }
                    else if (target.get_Green(asset) > 255) {
                        target.set_Green(asset, 255);
                    }
                    if (target.get_Blue(asset) < 0) {
                        target.set_Blue(asset, 0);
                    }
                    else if (target.get_Blue(asset) > 255) {
                        target.set_Blue(asset, 255);
                    }
                }
            }
        }

    }

}
