using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;


namespace Xprite
{
	public partial class MainClass : IDisposable
	{
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		public class PauseClass
		{
			private bool[] _isKey;
			private double[] _x;
			private double[] _y;
			private double[] _xS;
			private double[] _yS;
			private int[] _depth;
			private int[] _angle;
			private int[] _left;
			private int[] _top;
			private int[] _right;
			private int[] _bottom;
			private float[] _intensity;
			private int[] _R;
			private int[] _G;
			private int[] _B;

			public int[] rX;
			public int[] rY;
			public int[] rAngle;
			public int[] tlGroup;
			private int unitCount;

			public PauseClass(int uCount)
			{
				this._isKey = new bool[tlCount];
				this._x = new double[unitCount + 1];
				this._y = new double[unitCount + 1];
				this._xS = new double[unitCount + 1];
				this._yS = new double[unitCount + 1];
				this._depth = new int[unitCount + 1];
				this._angle = new int[unitCount + 1];
				this._left = new int[unitCount + 1];
				this._top = new int[unitCount + 1];
				this._right = new int[unitCount + 1];
				this._bottom = new int[unitCount + 1];
				this._intensity = new float[unitCount + 1];
				this._R = new int[unitCount + 1];
				this._G = new int[unitCount + 1];
				this._B = new int[unitCount + 1];
				this.rX = new int[unitCount + 1];
				this.rY = new int[unitCount + 1];
				this.rAngle = new int[unitCount + 1];
				this.tlGroup = new int[unitCount + 1];
				this.unitCount = 64;
				int a;
				int b;
				unitCount = uCount;
				this._x = new double[unitCount + 1];
				this._y = new double[unitCount + 1];
				this._xS = new double[unitCount + 1];
				this._yS = new double[unitCount + 1];
				this._depth = new int[unitCount + 1];
				this._angle = new int[unitCount + 1];
				this._left = new int[unitCount + 1];
				this._top = new int[unitCount + 1];
				this._right = new int[unitCount + 1];
				this._bottom = new int[unitCount + 1];
				this._intensity = new float[unitCount + 1];
				this._R = new int[unitCount + 1];
				this._G = new int[unitCount + 1];
				this._B = new int[unitCount + 1];
				this.rX = new int[unitCount + 1];
				this.rY = new int[unitCount + 1];
				this.rAngle = new int[unitCount + 1];
				this.tlGroup = new int[unitCount + 1];
				this._isKey = new bool[tlCount];
				b = unitCount;
				for (a = 0; a <= b; a++)
				{
					this._xS[a] = 10d;
					this._yS[a] = 10d;
					this._x[a] = 0d;
					this._y[a] = 0d;
					this._R[a] = 255;
					this._G[a] = 255;
					this._B[a] = 255;
					this._intensity[a] = 10f;
					this._depth[a] = 0;
				}
			}
			[System.Runtime.CompilerServices.IndexerName("isKey")]
			public bool this[int index]
			{
				get
				{
					return this._isKey[index];
				}
				set
				{
					this._isKey[index] = value;
				}
			}
			public int get_Depth(int index)
			{
				return this._depth[index];
			}
			public void set_Depth(int index, int value)
			{
				this._depth[index] = value;
			}
			public double get_X(int index)
			{
				return this._x[index];
			}
			public void set_X(int index, double value)
			{
				this._x[index] = value;
			}
			public double get_Y(int index)
			{
				return this._y[index];
			}
			public void set_Y(int index, double value)
			{
				this._y[index] = value;
			}
			public double get_xScale(int index)
			{
				return this._xS[index];
			}
			public void set_xScale(int index, double value)
			{
				this._xS[index] = value;
			}
			public double get_yScale(int index)
			{
				return this._yS[index];
			}
			public void set_yScale(int index, double value)
			{
				this._yS[index] = value;
			}
			public int get_Angle(int index)
			{
				return this._angle[index];
			}
			public void set_Angle(int index, int value)
			{
				this._angle[index] = value;
			}
			public int get_Left(int index)
			{
				return this._left[index];
			}
			public void set_Left(int index, int value)
			{
				this._left[index] = value;
			}
			public int get_Right(int index)
			{
				return this._right[index];
			}
			public void set_Right(int index, int value)
			{
				this._right[index] = value;
			}
			public int get_Top(int index)
			{
				return this._top[index];
			}
			public void set_Top(int index, int value)
			{
				this._top[index] = value;
			}
			public int get_Bottom(int index)
			{
				return this._bottom[index];
			}
			public void set_Bottom(int index, int value)
			{
				this._bottom[index] = value;
			}
			public float get_Intensity(int index)
			{
				return this._intensity[index];
			}
			public void set_Intensity(int index, float value)
			{
				this._intensity[index] = value;
			}
			public int get_Red(int index)
			{
				return this._R[index];
			}
			public void set_Red(int index, int value)
			{
				this._R[index] = value;
			}
			public int get_Green(int index)
			{
				return this._G[index];
			}
			public void set_Green(int index, int value)
			{
				this._G[index] = value;
			}
			public int get_Blue(int index)
			{
				return this._B[index];
			}
			public void set_Blue(int index, int value)
			{
				this._B[index] = value;
			}
		}
		public class GhostClass
		{

			public int nodeA;
			public int nodeB;
			public int LifeTime;
			public byte R;
			public byte G;
			public byte B;
			public byte A;
			public int gType;
			public bool isEnabled;

			public GhostClass()
			{
				this.nodeA = -1;
				this.nodeB = -1;
				this.LifeTime = 0;
				this.R = 0;
				this.G = 0;
				this.B = 0;
				this.A = 0;
				this.gType = 0;
				this.isEnabled = false;
			}
		}
	}
}
