using Microsoft.VisualBasic.CompilerServices;

namespace Xprite
{
	public class matrix22Class
	{
		private float _11;
		private float _12;
		private float _21;
		private float _22;
		private matrix22Class _out;

		public matrix22Class()
		{
			this._11 = 1f;
			this._12 = 0.0f;
			this._21 = 0.0f;
			this._22 = 1f;
		}
		public void invertPrepare()
		{
			this._out = new matrix22Class();
		}
		public matrix22Class getInvert()
		{
			float d = this._11 * this._22 - this._12 * this._21;
			if (d > -0.0001 & d < 0.0001)
			{
				return null;
			}
			this._out.v11 = this._22 / d;
			this._out.v22 = this._11 / d;
			this._out.v12 = -this._12 / d;
			this._out.v21 = -this._21 / d;
			return this._out;
		}
		public object v11
		{
			get
			{
				return this._11;
			}
			set
			{
				this._11 = Conversions.ToSingle(value);
			}
		}
		public object v12
		{
			get
			{
				return this._12;
			}
			set
			{
				this._12 = Conversions.ToSingle(value);
			}
		}
		public object v21
		{
			get
			{
				return this._21;
			}
			set
			{
				this._21 = Conversions.ToSingle(value);
			}
		}
		public object v22
		{
			get
			{
				return this._22;
			}
			set
			{
				this._22 = Conversions.ToSingle(value);
			}
		}
	}
}
