/*
 * Declares the dual COM interface of a native array whose elements are addressed by integer index.
 * count and isCentered are read-write properties. The SetRange* and DiffRange* methods take a
 * start index no, a count and a value or delta, while GetOne* methods take one index and return
 * one value. SetOne writes six values for one index, CopyRange takes two indices and a count, and
 * GetRange and SetRange move MICROSPRITE records. Order takes a tagLwsaOrder and a tagHotspot.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpriteCraft
{
	[Guid("2083EA9E-7592-4EA5-9F9B-BB97A8CC8ABC")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface ILwsArray
	{
		/// <summary>
		/// count has a setter as well as a getter, so callers can assign the element count
		/// directly.
		/// </summary>
		[DispId(1)]
		int count
		{
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(2)]
		bool isCentered
		{
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// The destination index comes before the source index, so swapping the two arguments
		/// copies in the opposite direction.
		/// </summary>
		[DispId(1610743812)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CopyRange([In] int dst, [In] int src, [In] int count);

		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShowRange([In] int no, [In] int count, [In] bool on);

		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetRangeXY([In] int no, [In] int count, [In] float x, [In] float y);

		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetRangeAngle([In] int no, [In] int count, [In] float angle);

		[DispId(1610743816)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetRangeScale([In] int no, [In] int count, [In] float scale);

		[DispId(1610743817)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetRangeTransparency([In] int no, [In] int count, [In] float transparency);

		/// <summary>
		/// The frame number is passed as int, while the other SetRange* values are float.
		/// </summary>
		[DispId(1610743818)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetRangeFrno([In] int no, [In] int count, [In] int frno);

		[DispId(1610743819)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		float GetOneX([In] int no);

		[DispId(1610743820)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		float GetOneY([In] int no);

		[DispId(1610743821)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		float GetOneAngle([In] int no);

		[DispId(1610743822)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		float GetOneScale([In] int no);

		[DispId(1610743823)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		float GetOneTransparency([In] int no);

		[DispId(1610743824)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetOneFrno([In] int no);

		/// <summary>
		/// Here scale precedes angle, unlike the GetOneAngle-then-GetOneScale order above, so
		/// positional calls must follow this signature exactly.
		/// </summary>
		[DispId(1610743825)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetOne([In] int no, [In] float x, [In] float y, [In] float scale, [In] float angle, [In] float transparency, [In] int frno);

		[DispId(1610743826)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DiffRangeScale([In] int no, [In] int count, [In] float diff);

		[DispId(1610743827)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DiffRangeXY([In] int no, [In] int count, [In] float xdiff, [In] float ydiff);

		[DispId(1610743828)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DiffRangeTransparency([In] int no, [In] int count, [In] float diff);

		[DispId(1610743829)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DiffRangeAngle([In] int no, [In] int count, [In] float diff);

		/// <summary>
		/// The delta is int to match the int frame number; the other DiffRange* deltas are float.
		/// </summary>
		[DispId(1610743830)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DiffRangeFrno([In] int no, [In] int count, [In] int diff);

		/// <summary>
		/// s is an out parameter, so the marshaler copies the native record back into it. count
		/// defaults to 1 for C# callers that omit it.
		/// </summary>
		[DispId(1610743831)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetRange(out MICROSPRITE s, [In] int no, [In] int count = 1);

		/// <summary>
		/// s is passed [In] ref, so the record's contents go to the native side and are not copied
		/// back.
		/// </summary>
		[DispId(1610743832)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetRange([In] ref MICROSPRITE s, [In] int no, [In] int count = 1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743833)]
		void Order([In] tagLwsaOrder Order, tagHotspot hotspot);
	}
}
