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

	/// <summary>
	/// The colour map's interface: the indexed UserMark that DColorMapClass implements. No file
	/// gives its interface id: 7eff5ac1, before the class's 7eff5ac3, is chosen.
	/// </summary>
	[ComImport]
	[Guid("7eff5ac1-2882-11d3-8ce5-0080ad747b35")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IDColorMap
	{
		[DispId(2)]
		[SpecialName]
		short get_UserMark(short index);

		[DispId(2)]
		[SpecialName]
		void set_UserMark(short index, short p1);
	}

	[ComImport]
	[Guid("7eff5ac1-2882-11d3-8ce5-0080ad747b35")]
	[CoClass(typeof(DColorMapClass))]
	public interface DColorMap : IDColorMap
	{
	}
}
