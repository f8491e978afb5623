/*
 * Declares opaque value types whose only job is to occupy a fixed number of bytes. Each carries
 * one private field, and the Size in its StructLayout attribute sets its total size, padding
 * beyond that field. No member exposes or reads the contents, which is why warnings for unused
 * fields and missing documentation are turned off below. NativeCppClass marks each type as
 * unmanaged, and UnsafeValueType flags types that may hold an unmanaged array that could overflow.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable 1591

#pragma warning disable 219
#pragma warning disable CS1030
#pragma warning disable CS1635
#pragma warning disable CS1591
#pragma warning disable CS0169
#pragma warning disable CS0414
#pragma warning disable CS0824

namespace Native {
    /// <summary>
    /// Eight bytes, exactly the size of its long field, so no padding is added; it is the only type
    /// here placed in the Native namespace, so references elsewhere need that namespace.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LanguageSupport {
        private long value;
    };
}

/// <summary>
/// The four Union types are nested declarations, not fields, so they add nothing to this struct;
/// its 16 bytes come from the Size value alone, with 8 of them covered by the long.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct _EVENT_DATA_DESCRIPTOR {
    private long value;

    /// <summary>
    /// Explicit layout with FieldOffset(0) is how unions are expressed in C#; with only one field
    /// here, the union is simply four bytes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 4)]
    [NativeCppClass]
    internal struct Union1
    {
        [FieldOffset(0)]
        private int value;

        [StructLayout(LayoutKind.Sequential, Size = 4)]
        [NativeCppClass]
        internal struct Fields {
            /// <summary>
            /// A two-byte short in a four-byte struct leaves two bytes of padding set by Size.
            /// </summary>
            private short value;
        }
    };

    /// <summary>
    /// Same shape as Union1, but a distinct type, so the two cannot be assigned to each other.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 4)]
    [NativeCppClass]
    internal struct Union2
    {
        [FieldOffset(0)]
        private int value;

        [StructLayout(LayoutKind.Sequential, Size = 4)]
        [NativeCppClass]
        internal struct Fields {
            private short value;
        }
    };

    [StructLayout(LayoutKind.Explicit, Size = 4)]
    [NativeCppClass]
    internal struct Union3
    {
        [FieldOffset(0)]
        private int value;

        [StructLayout(LayoutKind.Sequential, Size = 4)]
        [NativeCppClass]
        internal struct Fields {
            private short value;
        }
    };

    [StructLayout(LayoutKind.Explicit, Size = 4)]
    [NativeCppClass]
    internal struct Union4
    {
        [FieldOffset(0)]
        private int value;

        [StructLayout(LayoutKind.Sequential, Size = 4)]
        [NativeCppClass]
        internal struct Fields {
            private short value;
        }
    };
};

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct _EVENT_DESCRIPTOR {
    private long value;
};

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct _EXCEPTION_POINTERS {
    private long value;
};

/// <summary>
/// Sixteen bytes built on a four-byte int field: Size adds twelve bytes of padding, and the int
/// field gives the struct four-byte alignment rather than eight.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct _GUID {
    private int value;
};

[StructLayout(LayoutKind.Sequential, Size = 156)]
[NativeCppClass]
[UnsafeValueType]
internal struct _OSVERSIONINFOEXA {
    private int value;
};

/// <summary>
/// Same field as the A variant but 284 bytes instead of 156, so the two are not interchangeable
/// when copied by value.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 284)]
[NativeCppClass]
[UnsafeValueType]
internal struct _OSVERSIONINFOEXW {
    private int value;
};

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct _SECURITY_ATTRIBUTES {
    private long value;
};

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct _TP_CALLBACK_ENVIRON_V3 {
    private long value;
};

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct __crt_locale_data_public {
    private long value;
};

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct __crt_locale_pointers {
    private long value;
};

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct __s_GUID {
    private int value;
};

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct _iobuf {
    private long value;
};

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct _ldiv_t {
    private int value;
};

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct _lldiv_t {
    private long value;
};

/// <summary>
/// OpaqueHandle1 and OpaqueHandle2 share an identical eight-byte layout, yet as separate types the
/// compiler keeps one from being passed where the other is expected.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OpaqueHandle1 {
    private long value;
};

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OpaqueHandle2 {
    private long value;
};

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct tagMSG {
    private long value;
};

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct tagPROPVARIANT {
    private long value;

    /// <summary>
    /// Each union spans the whole 24-byte struct but, being a nested declaration, adds no storage
    /// to tagPROPVARIANT itself.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    [NativeCppClass]
    [UnsafeValueType]
    internal struct Union1
    {
        [FieldOffset(0)]
        private long value;

        [StructLayout(LayoutKind.Sequential, Size = 24)]
        [NativeCppClass]
        internal struct Fields {
            private long value;

            /// <summary>
            /// A 16-byte explicit union nested inside the 24-byte Fields type; like the other
            /// nested types it is a declaration only, not part of the storage of Fields.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, Size = 16)]
            [NativeCppClass]
            internal struct InnerUnion
            {
                [FieldOffset(0)]
                private long value;
            };
        }
    }

    [StructLayout(LayoutKind.Explicit, Size = 24)]
    [NativeCppClass]
    [UnsafeValueType]
    internal struct Union2
    {
        [FieldOffset(0)]
        private long value;

        [StructLayout(LayoutKind.Sequential, Size = 24)]
        [NativeCppClass]
        internal struct Fields {
            private long value;

            [StructLayout(LayoutKind.Explicit, Size = 16)]
            [NativeCppClass]
            internal struct InnerUnion
            {
                [FieldOffset(0)]
                private long value;
            };
        }
    }
};

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct tagRECT {
    private int value;
};

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
[UnsafeValueType]
internal struct tagTEXTMETRICA {
    private int value;
};

[StructLayout(LayoutKind.Sequential, Size = 60)]
[NativeCppClass]
[UnsafeValueType]
internal struct tagTEXTMETRICW {
    private int value;
};

/// <summary>
/// Same 24-byte size and nested union shape as tagPROPVARIANT, but the innermost union also
/// declares a Record type of its own.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct tagVARIANT {
    private long value;

    [StructLayout(LayoutKind.Explicit, Size = 24)]
    [NativeCppClass]
    [UnsafeValueType]
    internal struct Union1
    {
        [FieldOffset(0)]
        private long value;

        [StructLayout(LayoutKind.Sequential, Size = 24)]
        [NativeCppClass]
        internal struct Fields {
            private long value;

            [StructLayout(LayoutKind.Explicit, Size = 16)]
            [NativeCppClass]
            internal struct InnerUnion
            {
                [FieldOffset(0)]
                private long value;

                /// <summary>
                /// Record is exactly as large as the 16-byte union it is declared in.
                /// </summary>
                [StructLayout(LayoutKind.Sequential, Size = 16)]
                [NativeCppClass]
                internal struct Record {
                    private long value;
                }
            };
        }
    }

    [StructLayout(LayoutKind.Explicit, Size = 24)]
    [NativeCppClass]
    [UnsafeValueType]
    internal struct Union2
    {
        [FieldOffset(0)]
        private long value;

        [StructLayout(LayoutKind.Sequential, Size = 24)]
        [NativeCppClass]
        internal struct Fields {
            private long value;

            [StructLayout(LayoutKind.Explicit, Size = 16)]
            [NativeCppClass]
            internal struct InnerUnion
            {
                [FieldOffset(0)]
                private long value;

                [StructLayout(LayoutKind.Sequential, Size = 16)]
                [NativeCppClass]
                internal struct Record {
                    private long value;
                }
            };
        }
    }
};
