/*
 * Typed subclasses of Vector that add no members. Each constructor forwards the pointer and count
 * unchanged, so a zero pointer throws from Vector's constructor. The element type is named only by
 * the class.
 */
using System;

namespace RenlaLio.Core.GXNet
{
	public class IntVector : Vector
	{
		public IntVector(IntPtr arrayPtr, int count)
			: base(arrayPtr, count)
		{
		}
	}
	public class Int64Vector : Vector
	{
		public Int64Vector(IntPtr arrayPtr, int count)
			: base(arrayPtr, count)
		{
		}
	}
	public class ByteVector : Vector
	{
		public ByteVector(IntPtr arrayPtr, int count)
			: base(arrayPtr, count)
		{
		}
	}
	public class UShortVector : Vector
	{
		public UShortVector(IntPtr arrayPtr, int count)
			: base(arrayPtr, count)
		{
		}
	}
	public class ShortVector : Vector
	{
		public ShortVector(IntPtr arrayPtr, int count)
			: base(arrayPtr, count)
		{
		}
	}
	public class FloatVector : Vector
	{
		public FloatVector(IntPtr arrayPtr, int count)
			: base(arrayPtr, count)
		{
		}
	}
	public class DoubleVector : Vector
	{
		public DoubleVector(IntPtr arrayPtr, int count)
			: base(arrayPtr, count)
		{
		}
	}
}
