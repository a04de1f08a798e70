/*
 * Declares the creatable COM colour-map class, whose only member is an indexed UserMark property
 * reached through extern accessors.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DBGRAPHLib
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("7eff5ac3-2882-11d3-8ce5-0080ad747b35")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class DColorMapClass : IDColorMap, DColorMap
	{
		/// <summary>
		/// The get and set accessors share DispId 2 and carry SpecialName, so together they form
		/// one indexed property: index picks the entry and p1 is the value written.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		[SpecialName]
		public virtual extern short get_UserMark(short index);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_UserMark(short index, short p1);
	}
}
