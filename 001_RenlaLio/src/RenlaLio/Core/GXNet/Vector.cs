/*
 * Holds a raw array pointer with an element count and rejects a zero pointer at construction.
 * InternalItem checks a position against the count before returning the pointer.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;

namespace RenlaLio.Core.GXNet
{
	public class Vector
	{
		protected static int SIZEOF_INT32;

		protected static int SIZEOF_DOUBLE;

		protected IntPtr m_array;

		protected int m_count;

		public int Count
		{
			get
			{
				return m_count;
			}
			// Changing Count moves the bound that InternalItem checks; nothing compares it with
			// the memory behind m_array.
			set
			{
				m_count = value;
			}
		}

		public unsafe Vector(IntPtr arrayPtr, int count)
		{
			m_array = arrayPtr;
			m_count = count;
			IntPtr value = new IntPtr(0L);
			if (arrayPtr == value)
			{
				string message = "Cannot use vector methods with non-memory based objects. Make a call to the MakeMemBased method first";
				throw new Exception(message);
			}
			GC.KeepAlive(this);
		}
		protected unsafe void* InternalItem(int position)
		{
			// Valid positions run from 0 to m_count - 1: with a count of 3, position 2 passes,
			// while 3 or -1 throws IndexOutOfRangeException.
			if (position >= 0 && position < m_count)
			{
				void* result = m_array.ToPointer();
				GC.KeepAlive(this);
				return result;
			}
			throw new IndexOutOfRangeException();
		}

		static Vector()
		{
			SIZEOF_DOUBLE = 8;
			SIZEOF_INT32 = 4;
		}
	}
}
