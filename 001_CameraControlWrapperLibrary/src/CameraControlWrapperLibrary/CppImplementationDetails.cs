/*
 * Declares fixed-size opaque value types that let native C++ class instances be laid out by the
 * runtime with a known byte count and alignment. Each struct pairs a StructLayout Size with one
 * private first field: the Size sets how many bytes an instance takes, and the field sets the
 * struct's alignment and keeps it non-empty. No code here reads or writes those bytes, so their
 * contents are meaningful only to native code that receives the struct. NativeCppClass marks every
 * type as native, and UnsafeValueType marks those treated as holding a buffer that could overflow.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// Size = 16 with one Int64 gives 8 bytes named by m0 and 8 more bytes with no field. Changing Size
/// moves the offset of everything after this struct in any type that embeds it, so it cannot be
/// edited in isolation.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AFX_CMDHANDLERINFO
{
	/// <summary>
	/// Private and never read; its Int64 type gives the struct 8-byte alignment, so retyping it
	/// changes alignment and padding, not any visible value.
	/// </summary>
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AFX_CONNECTIONMAP
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct AFX_DISPMAP
{
	private Int64 m0;
}

/// <summary>
/// At 48 bytes, m0 covers only bytes 0 to 7; the other 40 bytes exist purely because of Size and
/// are copied along with the struct whenever it is passed by value.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct AFX_EVENT
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct AFX_EVENTSINKMAP
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AFX_EXCEPTION_LINK
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AFX_INTERFACEMAP
{
	private Int64 m0;
}

/// <summary>
/// UnsafeValueType tells the runtime this struct holds a buffer that could be overrun, so stack
/// frames holding one get overrun checks. Here Size = 264 means 8 bytes for m0 plus 256 unnamed
/// bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 264)]
[UnsafeValueType]
[NativeCppClass]
internal struct AFX_MODULE_STATE
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AFX_MSGMAP
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AFX_OLECMDMAP
{
	private Int64 m0;
}

/// <summary>
/// The order of the three attributes has no effect; only Size = 32 and the Int64 field decide the
/// layout: 8 named bytes plus 24 unnamed.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
[UnsafeValueType]
internal struct BUTTON_IMAGELIST
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 88)]
[NativeCppClass]
internal struct CAccelerateDecelerateTransition
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 232)]
[NativeCppClass]
internal struct CAnimateCtrl
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct CAnimationBaseObject
{
	private Int64 m0;
}

/// <summary>
/// 328 is a multiple of 8, so with an Int64 first field no tail padding is added beyond Size: 8
/// bytes for m0 and 320 unnamed.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 328)]
[NativeCppClass]
internal struct CAnimationColor
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 112)]
[NativeCppClass]
internal struct CAnimationController
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 152)]
[NativeCppClass]
internal struct CAnimationGroup
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct CAnimationManagerEventHandler
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 232)]
[NativeCppClass]
internal struct CAnimationPoint
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 440)]
[NativeCppClass]
internal struct CAnimationRect
{
	private Int64 m0;
}

/// <summary>
/// This group uses an Int32 first field, giving 4-byte alignment. For Size = 20 that is 4 named
/// bytes followed by 16 unnamed bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
internal struct NativeBlock20
{
	private Int32 m0;
}

/// <summary>
/// The Wide types run 28, 36, 44, 52, each 8 bytes larger than the last, and all keep an Int32
/// first field, so none of them demands 8-byte alignment.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
internal struct NativeBlock28Wide
{
	private Int32 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
internal struct NativeBlock36Wide
{
	private Int32 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 44)]
[NativeCppClass]
internal struct NativeBlock44Wide
{
	private Int32 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 52)]
[NativeCppClass]
internal struct NativeBlock52Wide
{
	private Int32 m0;
}

/// <summary>
/// Smallest block here: Size = 12 leaves 8 bytes past the Int32 field, and 12 is a multiple of 4,
/// so its alignment adds nothing.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
[NativeCppClass]
internal struct NativeBlock12
{
	private Int32 m0;
}

/// <summary>
/// From here on each block has an Int64 first field and UnsafeValueType, so it is 8-byte aligned
/// and gets the runtime's buffer-overrun handling. 112 bytes means 8 for m0 plus 104 unnamed.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 112)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock112
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 116)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock116
{
	private Int64 m0;
}

/// <summary>
/// Size = 27 is not a multiple of 8 even though the Int64 field asks for 8-byte alignment. Only the
/// first 8 bytes are named, and the remaining 19 follow purely from Size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 27)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock27
{
	private Int64 m0;
}

/// <summary>
/// Same 28-byte Size as NativeBlock28Wide, but the two are not interchangeable: this one has an
/// Int64 first field and UnsafeValueType, so its alignment and runtime handling differ.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock28
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 29)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock29
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 30)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock30
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 31)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock31
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock32
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 33)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock33
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 34)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock34
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 35)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock35
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock36
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 37)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock37
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 38)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock38
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 39)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock39
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock40
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 41)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock41
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 42)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock42
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 43)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock43
{
	private Int64 m0;
}

/// <summary>
/// Matches NativeBlock44Wide in Size only. The Int64 here gives 8-byte alignment where the Wide
/// type's Int32 gives 4.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 44)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock44
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 45)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock45
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 47)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock47
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 49)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock49
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 50)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock50
{
	private Int64 m0;
}

/// <summary>
/// Pairs with NativeBlock52Wide the same way: equal Size, but different first field type and
/// attributes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 52)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock52
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 53)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock53
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 54)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock54
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 55)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock55
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock56
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 57)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock57
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 58)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock58
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 59)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock59
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 61)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock61
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 62)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock62
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 63)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock63
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 66)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock66
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 67)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock67
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 74)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock74
{
	private Int64 m0;
}

/// <summary>
/// Size = 89 leaves 81 unnamed bytes after m0. Odd sizes like this still get the Int64 field's
/// 8-byte alignment request.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 89)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock89
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 93)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock93
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 97)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock97
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 99)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock99
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 111)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock111
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 118)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock118
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 120)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock120
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 122)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock122
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 126)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock126
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 134)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock134
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 174)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock174
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 204)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock204
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 212)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock212
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 220)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock220
{
	private Int64 m0;
}

[StructLayout(LayoutKind.Sequential, Size = 224)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock224
{
	private Int64 m0;
}

/// <summary>
/// Largest of the NativeBlock series: 248 bytes, 8 named by m0 and 240 unnamed. Copying it by value
/// moves all 248 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 248)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock248
{
	private Int64 m0;
}
