using System;

namespace Xprite
{
	// VB の引数付きプロパティ (Property X(Index)) を、C# の X[i] と遅延バインディングの "X" の両方から呼べるようにする
	public class IndexedProperty<T>
	{
		private readonly Func<int, T> getter;
		private readonly Action<int, T> setter;

		public IndexedProperty(Func<int, T> getter, Action<int, T> setter)
		{
			this.getter = getter;
			this.setter = setter;
		}

		public T this[int Index]
		{
			get { return getter(Index); }
			set { setter(Index, value); }
		}
	}
}
