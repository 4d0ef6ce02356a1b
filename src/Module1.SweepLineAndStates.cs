/*
 * Sets boundary flag bits on curve records, stores the comparison parameters that a curve
 * comparator later reads back, and searches ordered node trees for the lower or upper bound of a
 * curve key. The two search routines descend by the sign that hbx or hrw returns, then walk across
 * runs of equal keys, reading the two boundary types and the curve end kept at offsets 4, 8 and 12
 * of the comparator record, the slots iaf, iag and iah write for the akq variant. Around them sits
 * container and iterator plumbing: allocate-and-construct wrappers that free the block if
 * construction throws, fill loops, element-distance helpers, deleting destructors driven by bit 0
 * of a flag argument, and list-node accessors that find an Estado payload 8 bytes into each node.
 * Pointers are stored and read as 4-byte ints, so the offsets assume a 32-bit layout.
 */
namespace Library_CYLARIA;
internal partial class Module1
{
	/// <summary>
	/// ORs two bits into the int at offset 52 of e, one chosen from x_inf (MINUS_INFINITY 128,
	/// PLUS_INFINITY 512, anything else 256) and one from y_inf (MINUS_INFINITY 1024, PLUS_INFINITY
	/// 4096, anything else 2048). Bits already set are kept, so repeated calls accumulate. For
	/// example, MINUS_INFINITY in x with any other y adds 128 | 2048 = 2176.
	/// </summary>
	internal static unsafe void iae(CGAL.adh* a, CGAL.ade* e, CGAL.Boundary_type x_inf, CGAL.Boundary_type y_inf)
	{
		CGAL.ade* flags;
		if (x_inf == CGAL.Boundary_type.MINUS_INFINITY)
		{
			flags = (CGAL.ade*)((nint)e + 52);
			*(int*)flags |= 128;
		}
		else if (x_inf == CGAL.Boundary_type.PLUS_INFINITY)
		{
			flags = (CGAL.ade*)((nint)e + 52);
			*(int*)flags |= 512;
		}
		else
		{
			flags = (CGAL.ade*)((nint)e + 52);
			*(int*)flags |= 256;
		}
		// The y bits sit in a different range from the x bits, so both choices coexist in the one
		// word that the x branch located.
		if (y_inf == CGAL.Boundary_type.MINUS_INFINITY)
		{
			*(int*)flags |= 1024;
		}
		else if (y_inf == CGAL.Boundary_type.PLUS_INFINITY)
		{
			*(int*)flags |= 4096;
		}
		else
		{
			*(int*)flags |= 2048;
		}
	}

	/// <summary>
	/// Stores the first boundary type at offset 4 of the comparator record. ift and hoy read this
	/// slot back as the first Boundary_type argument to hrw.
	/// </summary>
	internal static unsafe void iaf(CGAL.akq* a, CGAL.Boundary_type s)
	{
		*(int*)((nint)a + 4) = (int)s;
	}

	/// <summary>
	/// Stores the second boundary type at offset 8, which is read back as the second Boundary_type
	/// argument to hrw.
	/// </summary>
	internal static unsafe void iag(CGAL.akq* a, CGAL.Boundary_type s)
	{
		*(int*)((nint)a + 8) = (int)s;
	}

	/// <summary>
	/// Stores the curve end at offset 12, which is passed to hrw as its Curve_end argument.
	/// </summary>
	internal static unsafe void iah(CGAL.akq* a, CGAL.Curve_end index)
	{
		*(int*)((nint)a + 12) = (int)index;
	}

	/// <summary>
	/// Same bit choice as iae, but the flag word lives at offset 60 of an agw record.
	/// </summary>
	internal static unsafe void iai(CGAL.agy* a, CGAL.agw* e, CGAL.Boundary_type x_inf, CGAL.Boundary_type y_inf)
	{
		CGAL.agw* flags;
		if (x_inf == CGAL.Boundary_type.MINUS_INFINITY)
		{
			flags = (CGAL.agw*)((nint)e + 60);
			*(int*)flags |= 128;
		}
		else if (x_inf == CGAL.Boundary_type.PLUS_INFINITY)
		{
			flags = (CGAL.agw*)((nint)e + 60);
			*(int*)flags |= 512;
		}
		else
		{
			flags = (CGAL.agw*)((nint)e + 60);
			*(int*)flags |= 256;
		}
		if (y_inf == CGAL.Boundary_type.MINUS_INFINITY)
		{
			*(int*)flags |= 1024;
		}
		else if (y_inf == CGAL.Boundary_type.PLUS_INFINITY)
		{
			*(int*)flags |= 4096;
		}
		else
		{
			*(int*)flags |= 2048;
		}
	}

	/// <summary>
	/// Single-bit setters for the offset-52 word of an ade record. They use the bits iae picks:
	/// 128, 512 and 256 on the x side and 2048, 1024 and 4096 on the y side. Each one only adds its
	/// bit.
	/// </summary>
	internal static unsafe void iaj(CGAL.ade* a)
	{
		*(int*)((nint)a + 52) |= 128;
	}

	internal static unsafe void iak(CGAL.ade* a)
	{
		*(int*)((nint)a + 52) |= 512;
	}

	internal static unsafe void ial(CGAL.ade* a)
	{
		*(int*)((nint)a + 52) |= 256;
	}

	internal static unsafe void iam(CGAL.ade* a)
	{
		*(int*)((nint)a + 52) |= 2048;
	}

	internal static unsafe void ian(CGAL.ade* a)
	{
		*(int*)((nint)a + 52) |= 1024;
	}

	internal static unsafe void iao(CGAL.ade* a)
	{
		*(int*)((nint)a + 52) |= 4096;
	}

	/// <summary>
	/// Same single-bit setters for the flag word at offset 60 of an aiv record.
	/// </summary>
	internal static unsafe void iap(CGAL.aiv* a)
	{
		*(int*)((nint)a + 60) |= 128;
	}

	internal static unsafe void iaq(CGAL.aiv* a)
	{
		*(int*)((nint)a + 60) |= 512;
	}

	internal static unsafe void iar(CGAL.aiv* a)
	{
		*(int*)((nint)a + 60) |= 256;
	}

	internal static unsafe void ias(CGAL.aiv* a)
	{
		*(int*)((nint)a + 60) |= 2048;
	}

	internal static unsafe void iat(CGAL.aiv* a)
	{
		*(int*)((nint)a + 60) |= 1024;
	}

	internal static unsafe void iau(CGAL.aiv* a)
	{
		*(int*)((nint)a + 60) |= 4096;
	}

	/// <summary>
	/// Returns the given tag pointer as is, as do the other tag helpers of this shape below.
	/// </summary>
	internal static unsafe std.forward_iterator_tag* ibp(std.forward_iterator_tag* a, CGAL.ya* b)
	{
		return a;
	}

	internal static unsafe void ibx(CGAL.lz* target, CGAL.ana* rc)
	{
		CGAL.ana* memory = (CGAL.ana*)@new(16u);
		// constructed becomes true once hzm has returned or been skipped. The finally block
		// therefore frees memory only when hzm throws; the exception then propagates and target is
		// never written.
		bool constructed = false;
		CGAL.ana* result;
		try
		{
			if (memory != null)
			{
				result = hzm(memory, rc);
			}
			else
			{
				result = null;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				@delete(memory);
			}
		}
		*(int*)target = (int)result;
	}

	internal static unsafe std.random_access_iterator_tag* ibz(std.random_access_iterator_tag* a, CGAL.acy* b)
	{
		return a;
	}

	internal static unsafe std.random_access_iterator_tag* icb(std.random_access_iterator_tag* a, std.aew** b)
	{
		return a;
	}

	internal static unsafe std.bidirectional_iterator_tag* ice(std.bidirectional_iterator_tag* a, std.ahn.ahr* b)
	{
		return a;
	}

	internal static unsafe std.bidirectional_iterator_tag* icg(std.bidirectional_iterator_tag* a, std.ahu.ahy* b)
	{
		return a;
	}

	internal static unsafe std.random_access_iterator_tag* ick(std.random_access_iterator_tag* a, CGAL.Object** b)
	{
		return a;
	}

	internal static unsafe std.random_access_iterator_tag* icr(std.random_access_iterator_tag* a, CGAL.xx** b)
	{
		return a;
	}

	internal static unsafe std._Container_base* icv(std.adk.adl* a)
	{
		return null;
	}

	/// <summary>
	/// Dereferences the iterator slot and returns the raw uint pointer it holds.
	/// </summary>
	internal static unsafe uint* hwt(uint** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001)
	{
		return *_It;
	}

	/// <summary>
	/// Writes *_Val into _Count consecutive uints starting at _First. For _Count 3, the loop runs
	/// with remaining at 3, 2 and 1 and stops after three writes.
	/// </summary>
	internal static unsafe void idd(uint* _First, uint _Count, uint* _Val)
	{
		uint* current = _First;
		uint remaining = _Count;
		// The guard matters because remaining is unsigned: a do-while entered with 0 would write
		// once and then wrap to uint.MaxValue.
		if (0 < _Count)
		{
			do
			{
				*(int*)current = *(int*)_Val;
				remaining = unchecked(remaining - 1);
				current++;
			}
			while (remaining > 0);
		}
	}

	internal static unsafe std.bidirectional_iterator_tag* idf(std.bidirectional_iterator_tag* a, std.aew.aex* b)
	{
		return a;
	}

	internal static unsafe std.bidirectional_iterator_tag* idi(std.bidirectional_iterator_tag* a, std.ahn.aho* b)
	{
		return a;
	}

	internal static unsafe void idm(CGAL.aaq.Node* _Ptr)
	{
	}

	internal static unsafe void idn(CGAL.yq.Node* _Ptr)
	{
	}

	internal static unsafe void ido(CGAL.ajh.Node* _Ptr)
	{
	}

	internal static unsafe void idr(CGAL.aji.Node* _Ptr)
	{
	}

	internal static unsafe void* idw(CGAL.aaq.Node* a, uint b)
	{
		if ((b & 1) != 0)
		{
			@delete(a);
		}
		return a;
	}

	internal static unsafe void* idx(CGAL.yq.Node* a, uint b)
	{
		if ((b & 1) != 0)
		{
			@delete(a);
		}
		return a;
	}

	internal static unsafe void* idy(CGAL.ajh.Node* a, uint b)
	{
		if ((b & 1) != 0)
		{
			@delete(a);
		}
		return a;
	}

	internal static unsafe void* idz(CGAL.aji.Node* a, uint b)
	{
		if ((b & 1) != 0)
		{
			@delete(a);
		}
		return a;
	}

	/// <summary>
	/// Computes the distance in 4-byte elements between iterators embedded 8 bytes into each acy.
	/// dpf is called on the pair first; then the pointers at offset 8 of each iterator are
	/// subtracted and shifted right by 2. Because subtraction binds tighter than the shift, a
	/// 16-byte gap gives 4 and a gap of -16 gives -4.
	/// </summary>
	internal static unsafe int iea(CGAL.acy* left, CGAL.acy* right)
	{
		std.rb* _Mylast = (std.rb*)((nint)left + 8);
		std.rb* _Mylast2 = (std.rb*)((nint)right + 8);
		dpf(_Mylast, _Mylast2);
		return *(int*)((nint)_Mylast + 8) - *(int*)((nint)_Mylast2 + 8) >> 2;
	}

	/// <summary>
	/// Returns false only when nodeP is non-null and its byte at offset 4 is 0. A null node, or any
	/// non-zero byte, gives true.
	/// </summary>
	internal static unsafe bool ieb(CGAL.yi* tree, CGAL.yi.Node* nodeP)
	{
		int valid;
		if (nodeP != null && *(sbyte*)((nint)nodeP + 4) == 0)
		{
			valid = 0;
		}
		else
		{
			valid = 1;
		}
		return (byte)valid != 0;
	}

	internal static unsafe bool iec(CGAL.aec* tree, CGAL.aec.Node* nodeP)
	{
		int valid;
		if (nodeP != null && *(sbyte*)((nint)nodeP + 4) == 0)
		{
			valid = 0;
		}
		else
		{
			valid = 1;
		}
		return (byte)valid != 0;
	}

	/// <summary>
	/// Calls iel on the iterator in place and returns the same pointer so the call can be chained.
	/// </summary>
	internal static unsafe std.aew.aey* iee(std.aew.aey* iterator)
	{
		iel((std.aew.aex*)iterator);
		return iterator;
	}

	internal static unsafe bool ief(CGAL.aaq* tree, CGAL.aaq.Node* nodeP)
	{
		int valid;
		if (nodeP != null && *(sbyte*)((nint)nodeP + 4) == 0)
		{
			valid = 0;
		}
		else
		{
			valid = 1;
		}
		return (byte)valid != 0;
	}

	internal static unsafe bool ieg(CGAL.aji* tree, CGAL.aji.Node* nodeP)
	{
		int valid;
		if (nodeP != null && *(sbyte*)((nint)nodeP + 4) == 0)
		{
			valid = 0;
		}
		else
		{
			valid = 1;
		}
		return (byte)valid != 0;
	}

	/// <summary>
	/// Copies one bit from _Right into a. Each operand keeps its bit index at offset 12 and reaches
	/// its word through gky. Example: if _Right's index is 3 and its word is 8, the mask 8 finds
	/// the bit set, so a's word gains 1 &lt;&lt; a's index. Had the word been 0, that bit of a
	/// would be cleared instead. Other bits of a's word are untouched.
	/// </summary>
	internal static unsafe std.alr* gjf(std.alr* a, std.alr* _Right)
	{
		uint mask = (uint)(1 << *(int*)((nint)_Right + 12));
		bool isSet = (*gky(_Right) & mask) != 0;
		if (isSet)
		{
			uint* bits = gky(a);
			*bits |= (uint)(1 << *(int*)((nint)a + 12));
		}
		else
		{
			uint* bits2 = gky(a);
			*bits2 &= (uint)(~(1 << *(int*)((nint)a + 12)));
		}
		return a;
	}

	internal static unsafe std.amb* ieh(std.amb* iterator)
	{
		ien((std.amc*)iterator);
		return iterator;
	}

	/// <summary>
	/// Same element distance as iea, but the embedded iterators start 4 bytes into each adb.
	/// </summary>
	internal static unsafe int iek(CGAL.adb* left, CGAL.adb* right)
	{
		std.rb* _Mylast = (std.rb*)((nint)left + 4);
		std.rb* _Mylast2 = (std.rb*)((nint)right + 4);
		dpf(_Mylast, _Mylast2);
		return *(int*)((nint)_Mylast + 8) - *(int*)((nint)_Mylast2 + 8) >> 2;
	}

	internal static unsafe std.amc* iem(std.amc* iterator)
	{
		ien(iterator);
		return iterator;
	}

	/// <summary>
	/// Same guarded construction as ibx: 24 bytes, constructed through iei.
	/// </summary>
	internal static unsafe void ieo(CGAL.lz* target, CGAL.ank* rc)
	{
		CGAL.ank* memory = (CGAL.ank*)@new(24u);
		bool constructed = false;
		CGAL.ank* result;
		try
		{
			if (memory != null)
			{
				result = iei(memory, rc);
			}
			else
			{
				result = null;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				@delete(memory);
			}
		}
		*(int*)target = (int)result;
	}

	/// <summary>
	/// Same guarded construction as ibx: 48 bytes, constructed through iej.
	/// </summary>
	internal static unsafe void iep(CGAL.lz* target, CGAL.anl* rc)
	{
		CGAL.anl* memory = (CGAL.anl*)@new(48u);
		bool constructed = false;
		CGAL.anl* result;
		try
		{
			if (memory != null)
			{
				result = iej(memory, rc);
			}
			else
			{
				result = null;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				@delete(memory);
			}
		}
		*(int*)target = (int)result;
	}

	internal static unsafe void ieq(CGAL.acy* container, char* message, uint size)
	{
	}

	/// <summary>
	/// Returns a default-initialised tag value; neither argument affects it.
	/// </summary>
	internal static unsafe std._Nonscalar_ptr_iterator_tag ier(std.aha* container, CGAL.Object** iterator)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe std._Container_base* iew(std.ahk.ahl* a)
	{
		return null;
	}

	internal static unsafe std.random_access_iterator_tag* iex(std.random_access_iterator_tag* a, std.akt** b)
	{
		return a;
	}

	internal static unsafe std.random_access_iterator_tag* ifc(std.random_access_iterator_tag* a, std.amb* b)
	{
		return a;
	}

	internal static unsafe std.random_access_iterator_tag* ife(std.random_access_iterator_tag* a, uint** b)
	{
		return a;
	}

	/// <summary>
	/// Same fill loop as idd; the two tag arguments only pick this overload.
	/// </summary>
	internal static unsafe void ifh(uint* _First, uint _Count, uint* _Val, std.random_access_iterator_tag __unnamed003, std._Range_checked_iterator_tag __unnamed004)
	{
		uint* current = _First;
		uint remaining = _Count;
		if (0 < _Count)
		{
			do
			{
				*(int*)current = *(int*)_Val;
				remaining = unchecked(remaining - 1);
				current++;
			}
			while (remaining > 0);
		}
	}

	internal static unsafe std._Scalar_ptr_iterator_tag ifj(std.amg* container, uint** iterator)
	{
		std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe std._Container_base* ifm(std.aew.aex* a)
	{
		return null;
	}

	internal static unsafe std._Container_base* ifo(std.ahn.aho* a)
	{
		return null;
	}

	internal static unsafe std.bidirectional_iterator_tag* ifp(std.bidirectional_iterator_tag* a, std.akt.aku* b)
	{
		return a;
	}

	/// <summary>
	/// Bound search over a yi tree for key, using the comparator record comp_key. Each node holds
	/// its curve pointer at offset 0, a state byte at offset 4 and links at offsets 12 and 16. gws
	/// decides whether a link still names a node to visit.
	/// </summary>
	internal static unsafe CGAL.yi.Node* ifs(CGAL.yi* tree, CGAL.yi.Bound_type type, CGAL.acz* key, CGAL.aet* comp_key, bool* is_equal)
	{
		*(sbyte*)is_equal = 0;
		// The root pointer is read from offset 4 of the tree. An empty tree returns null without
		// calling the comparator.
		CGAL.yi.Node* root = (CGAL.yi.Node*)(*(int*)((nint)tree + 4));
		if (root == null)
		{
			return null;
		}
		CGAL.yi.Node* current = root;
		CGAL.yi.Node* last = current;
		// If gws rejects the root itself, the search skips to the final return of hgq(root).
		if (gws(tree, current))
		{
			CGAL.ade* stored;
			while (true)
			{
				CGAL.ade* curve = (CGAL.ade*)(*(int*)current);
				// hbx receives the two boundary types and the curve end stored at offsets 4, 8 and
				// 12 of comp_key, the same reads gwt performs.
				CGAL.Sign sign = hbx(comp_key, key, curve, (CGAL.Boundary_type)(*(int*)((nint)comp_key + 4)), (CGAL.Boundary_type)(*(int*)((nint)comp_key + 8)), (CGAL.Curve_end)(*(int*)((nint)comp_key + 12)));
				if (sign == 0)
				{
					break;
				}
				// A NEGATIVE sign follows the link at offset 16 and any other non-zero sign
				// follows offset 12. last keeps the node just left.
				if (sign == CGAL.Sign.NEGATIVE)
				{
					last = current;
					current = (CGAL.yi.Node*)(*(int*)((nint)current + 16));
				}
				else
				{
					last = current;
					current = (CGAL.yi.Node*)(*(int*)((nint)current + 12));
				}
				// When the next node fails gws, the result is last itself after a NEGATIVE step,
				// otherwise the node hgq returns for last.
				if (!gws(tree, current))
				{
					if (sign == CGAL.Sign.NEGATIVE)
					{
						return last;
					}
					return hgq(last);
				}
			}
			// An equal key was found. For Lower_bound, gwu is applied while neighbours have state
			// 0 or 1 and still compare equal, so current ends on the farthest equal node in gwu's
			// direction. is_equal is set only on this path.
			if (type == CGAL.yi.Bound_type.Lower_bound)
			{
				*(sbyte*)is_equal = 1;
				for (last = gwu(current); last != null; last = gwu(last))
				{
					sbyte state = *(sbyte*)((nint)last + 4);
					if (state != 1 && state != 0)
					{
						break;
					}
					stored = (CGAL.ade*)(*(int*)last);
					if (hbx(comp_key, key, stored, (CGAL.Boundary_type)(*(int*)((nint)comp_key + 4)), (CGAL.Boundary_type)(*(int*)((nint)comp_key + 8)), (CGAL.Curve_end)(*(int*)((nint)comp_key + 12))) != 0)
					{
						break;
					}
					current = last;
				}
			}
			else
			{
				// For the other bound type, hgq steps from the equal node until it yields null, a
				// node whose state is neither 0 nor 1, or a curve that no longer compares equal.
				// That node, or null, is returned.
				do
				{
					current = hgq(current);
					if (current == null)
					{
						break;
					}
					sbyte state2 = *(sbyte*)((nint)current + 4);
					if (state2 != 1 && state2 != 0)
					{
						break;
					}
					stored = (CGAL.ade*)(*(int*)current);
				}
				while (hbx(comp_key, key, stored, (CGAL.Boundary_type)(*(int*)((nint)comp_key + 4)), (CGAL.Boundary_type)(*(int*)((nint)comp_key + 8)), (CGAL.Curve_end)(*(int*)((nint)comp_key + 12))) == 0);
			}
			return current;
		}
		return hgq(last);
	}

	/// <summary>
	/// Same search as ifs over aaq nodes. It uses hox as the node test, hrw as the comparator, hoz
	/// and hyl for the two walks, and the akq fields written by iaf, iag and iah.
	/// </summary>
	internal static unsafe CGAL.aaq.Node* ift(CGAL.aaq* tree, CGAL.aaq.Bound_type type, CGAL.afx.My_X_monotone_curve_2* key, CGAL.akq* comp_key, bool* is_equal)
	{
		*(sbyte*)is_equal = 0;
		CGAL.aaq.Node* root = (CGAL.aaq.Node*)(*(int*)((nint)tree + 4));
		if (root == null)
		{
			return null;
		}
		CGAL.aaq.Node* current = root;
		CGAL.aaq.Node* last = current;
		if (hox(tree, current))
		{
			CGAL.agw* stored;
			while (true)
			{
				CGAL.agw* curve = (CGAL.agw*)(*(int*)current);
				CGAL.Sign sign = hrw(comp_key, key, curve, (CGAL.Boundary_type)(*(int*)((nint)comp_key + 4)), (CGAL.Boundary_type)(*(int*)((nint)comp_key + 8)), (CGAL.Curve_end)(*(int*)((nint)comp_key + 12)));
				if (sign == 0)
				{
					break;
				}
				if (sign == CGAL.Sign.NEGATIVE)
				{
					last = current;
					current = (CGAL.aaq.Node*)(*(int*)((nint)current + 16));
				}
				else
				{
					last = current;
					current = (CGAL.aaq.Node*)(*(int*)((nint)current + 12));
				}
				if (!hox(tree, current))
				{
					if (sign == CGAL.Sign.NEGATIVE)
					{
						return last;
					}
					return hyl(last);
				}
			}
			if (type == CGAL.aaq.Bound_type.Lower_bound)
			{
				*(sbyte*)is_equal = 1;
				for (last = hoz(current); last != null; last = hoz(last))
				{
					sbyte state = *(sbyte*)((nint)last + 4);
					if (state != 1 && state != 0)
					{
						break;
					}
					stored = (CGAL.agw*)(*(int*)last);
					if (hrw(comp_key, key, stored, (CGAL.Boundary_type)(*(int*)((nint)comp_key + 4)), (CGAL.Boundary_type)(*(int*)((nint)comp_key + 8)), (CGAL.Curve_end)(*(int*)((nint)comp_key + 12))) != 0)
					{
						break;
					}
					current = last;
				}
			}
			else
			{
				do
				{
					current = hyl(current);
					if (current == null)
					{
						break;
					}
					sbyte state2 = *(sbyte*)((nint)current + 4);
					if (state2 != 1 && state2 != 0)
					{
						break;
					}
					stored = (CGAL.agw*)(*(int*)current);
				}
				while (hrw(comp_key, key, stored, (CGAL.Boundary_type)(*(int*)((nint)comp_key + 4)), (CGAL.Boundary_type)(*(int*)((nint)comp_key + 8)), (CGAL.Curve_end)(*(int*)((nint)comp_key + 12))) == 0);
			}
			return current;
		}
		return hyl(last);
	}

	/// <summary>
	/// Compares cv with e2 using the boundary types and curve end held in a at offsets 4, 8 and 12,
	/// so callers pass only the two curves.
	/// </summary>
	internal static unsafe CGAL.Sign gwt(CGAL.aet* a, CGAL.acz* cv, CGAL.ade* e2)
	{
		return hbx(a, cv, e2, (CGAL.Boundary_type)(*(int*)((nint)a + 4)), (CGAL.Boundary_type)(*(int*)((nint)a + 8)), (CGAL.Curve_end)(*(int*)((nint)a + 12)));
	}

	/// <summary>
	/// Same as gwt for akq records, so the values set through iaf, iag and iah steer hrw.
	/// </summary>
	internal static unsafe CGAL.Sign hoy(CGAL.akq* a, CGAL.afx.My_X_monotone_curve_2* cv, CGAL.agw* e2)
	{
		return hrw(a, cv, e2, (CGAL.Boundary_type)(*(int*)((nint)a + 4)), (CGAL.Boundary_type)(*(int*)((nint)a + 8)), (CGAL.Curve_end)(*(int*)((nint)a + 12)));
	}

	internal static unsafe std.aha* ifv(std.aha* container)
	{
		ifz((std.aie*)container);
		return container;
	}

	internal static unsafe std.akt.akv* ifw(std.akt.akv* a)
	{
		iga((std.akt.aku*)a);
		return a;
	}

	/// <summary>
	/// Calls hhw on the pair, then converts the byte gap between the pointers at offset 8 into a
	/// count of 4-byte elements.
	/// </summary>
	internal static unsafe int ify(std.amg* left, std.amg* _Right)
	{
		hhw(left, _Right);
		return *(int*)((nint)left + 8) - *(int*)((nint)_Right + 8) >> 2;
	}

	internal static unsafe void igd(std.amb* container, char* message, uint size)
	{
	}

	/// <summary>
	/// Same fill as idd but advances the parameters themselves. The zero guard again keeps the
	/// unsigned count from wrapping.
	/// </summary>
	internal static unsafe void ifh(uint* _First, uint _Count, uint* _Val, std._Range_checked_iterator_tag __unnamed003)
	{
		if (0 < _Count)
		{
			do
			{
				*(int*)_First = *(int*)_Val;
				_Count = unchecked(_Count - 1);
				_First++;
			}
			while (_Count > 0);
		}
	}

	internal static unsafe std._Container_base* igj(std.akt.aku* a)
	{
		return null;
	}

	internal static unsafe std.random_access_iterator_tag* igk(std.random_access_iterator_tag* a, std.aha* b)
	{
		return a;
	}

	internal static unsafe std.random_access_iterator_tag* igm(std.random_access_iterator_tag* a, std.amg* b)
	{
		return a;
	}

	internal static unsafe void igp(std.aha* container, char* message, uint size)
	{
	}

	internal static unsafe void igq(std.amg* container, char* message, uint size)
	{
	}

	/// <summary>
	/// Negates a sign. With CGAL's NEGATIVE = -1, ZERO = 0 and POSITIVE = 1, NEGATIVE becomes
	/// POSITIVE and ZERO stays ZERO.
	/// </summary>
	internal static CGAL.Sign igv(CGAL.Sign o)
	{
		return (CGAL.Sign)unchecked((-(int)o));
	}

	/// <summary>
	/// Returns the product of two signs: NEGATIVE times NEGATIVE gives POSITIVE, and any ZERO
	/// operand gives ZERO.
	/// </summary>
	internal static CGAL.Sign igw(CGAL.Sign s1, CGAL.Sign s2)
	{
		return (CGAL.Sign)((int)s1 * (int)s2);
	}

	/// <summary>
	/// Reports the sentry's status byte at offset 4; any non-zero value counts as true.
	/// </summary>
	internal unsafe static bool igx(std.bi.sentry* sentry)
	{
		return *(sbyte*)((nint)sentry + 4) != 0;
	}

	/// <summary>
	/// Writes p into the first int of the EstadoInflado.
	/// </summary>
	internal static unsafe void ihe(EstadoInflado* a, int p)
	{
		*(int*)a = p;
	}

	/// <summary>
	/// These single-line wrappers hand the container to jaq through its _Container_base view.
	/// </summary>
	internal static unsafe void ihi(std.apz* a)
	{
		jaq((std._Container_base*)a);
	}

	internal static unsafe void ihk(std.aqa* a)
	{
		jaq((std._Container_base*)a);
	}

	internal static unsafe void ihn(std.aqc* a)
	{
		jaq((std._Container_base*)a);
	}

	/// <summary>
	/// Runs ihx on the list, then deletes the block whose pointer sits at offset 16. It zeroes that
	/// field so it no longer names the freed block.
	/// </summary>
	internal static unsafe void ihs(std.aps* a)
	{
		ihx(a);
		delete((void*)(*(int*)((nint)a + 16)));
		*(int*)((nint)a + 16) = 0;
	}

	/// <summary>
	/// Passes the container's base view to jap and returns the container for chaining.
	/// </summary>
	internal static unsafe std.apz* iht(std.apz* a, std.apv* _Al)
	{
		jap((std._Container_base*)a);
		return a;
	}

	internal static unsafe std.apv* ihu(std.apv* a)
	{
		return a;
	}

	internal static unsafe std.apv* ihu(std.apv* a, std.apv* b)
	{
		return a;
	}

	/// <summary>
	/// Returns the address of a node's first link, which sits at offset 0. ihw gives the second
	/// link at offset 4, and the Estado payload starts at offset 8.
	/// </summary>
	internal static unsafe std.aqc._Node** ihv(std.aqc._Node* _Pnode)
	{
		return (std.aqc._Node**)_Pnode;
	}

	internal static unsafe std.aqc._Node** ihw(std.aqc._Node* _Pnode)
	{
		return (std.aqc._Node**)((nint)_Pnode + 4);
	}

	internal static unsafe std.aqa* ihy(std.aqa* a, std.apv* _Al)
	{
		jap((std._Container_base*)a);
		return a;
	}

	internal static unsafe void ihz(std.aqd* a, std.aqc._Node* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Stores the node pointer *_Val into *_Ptr; a null _Ptr writes nothing.
	/// </summary>
	internal static unsafe void iib(std.aqe* a, std.aqc._Node** _Ptr, std.aqc._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(int*)_Ptr = *(int*)_Val;
		}
	}

	internal static unsafe void iic(std.aqe* a, std.aqc._Node** _Ptr)
	{
	}

	/// <summary>
	/// Zeroes both 4-byte fields of the record.
	/// </summary>
	internal static unsafe std.aqb* iho(std.aqb* a)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		return a;
	}

	internal static unsafe std.aqc* iie(std.aqc* a, std.apv* _Al)
	{
		jap((std._Container_base*)a);
		return a;
	}

	/// <summary>
	/// Destroys the Estado payload at offset 8 of the node with iip, without freeing the node.
	/// </summary>
	internal static unsafe void iif(std.aqd* a, std.aqc._Node* _Ptr)
	{
		iip((Estado*)((nint)_Ptr + 8));
	}

	internal static unsafe std.aqe* iih(std.aqe* a, std.apv* b)
	{
		return a;
	}

	internal static unsafe void iij(std.aqc._Node** _Ptr, std.aqc._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(int*)_Ptr = *(int*)_Val;
		}
	}

	internal static unsafe void iik(std.aqc._Node** _Ptr)
	{
	}

	internal static unsafe std.aqd* iil(std.aqd* a, std.apv* b)
	{
		return a;
	}

	internal static unsafe void iim(std.aqc._Node* _Ptr)
	{
		iip((Estado*)((nint)_Ptr + 8));
	}

	/// <summary>
	/// Destroys the payload through iip before the optional free. The Estado is therefore torn down
	/// even when bit 0 of b is clear and the node memory stays.
	/// </summary>
	internal static unsafe void* iin(std.aqc._Node* a, uint b)
	{
		iip((Estado*)((nint)a + 8));
		if ((b & 1) != 0)
		{
			@delete(a);
		}
		return a;
	}

	internal static unsafe void iio(std.aqc._Node* a)
	{
		iip((Estado*)((nint)a + 8));
	}

	internal static unsafe std.bidirectional_iterator_tag* iiq(std.bidirectional_iterator_tag* a, std.aps.apt* _Al)
	{
		return a;
	}

	internal static unsafe std.aps.apu* iit(std.aps.apu* iterator, std.aps.apu* _Right)
	{
		ihm((std.aps.apt*)iterator, (std.aps.apt*)_Right);
		return iterator;
	}

	internal static unsafe std.aps.apu* iit(std.aps.apu* iterator, std.aqc._Node* _Pnode, std.aps* _Plist)
	{
		ihm((std.aps.apt*)iterator, _Pnode, _Plist);
		return iterator;
	}

	/// <summary>
	/// After calling ijk on the pair, reports whether the two iterators hold different node
	/// pointers at offset 8. ijf returns the opposite result.
	/// </summary>
	internal static unsafe bool ija(std.aps.apt* iterator, std.aps.apt* _Right)
	{
		ijk(iterator, _Right);
		return ((byte)((*(int*)((nint)iterator + 8) != *(int*)((nint)_Right + 8)) ? 1 : 0)) != 0;
	}

	internal static unsafe std.aps.apu* ijb(std.aps.apu* iterator)
	{
		ije((std.aps.apt*)iterator);
		return iterator;
	}

	internal static unsafe Estado* ijc(std.aqc._Node* _Pnode)
	{
		return (Estado*)((nint)_Pnode + 8);
	}

	internal static unsafe bool ijf(std.aps.apt* iterator, std.aps.apt* _Right)
	{
		ijk(iterator, _Right);
		return ((byte)((*(int*)((nint)iterator + 8) == *(int*)((nint)_Right + 8)) ? 1 : 0)) != 0;
	}

	/// <summary>
	/// Returns the node pointer the iterator keeps at offset 8.
	/// </summary>
	internal static unsafe std.aqc._Node* ijg(std.aps.apt* iterator)
	{
		return (std.aqc._Node*)(*(int*)((nint)iterator + 8));
	}

	/// <summary>
	/// Returns a fixed constant whatever the list holds; ijl returns the same constant for the
	/// allocator.
	/// </summary>
	internal static unsafe uint iji(std.aps* a)
	{
		return 82595524u;
	}

	internal static unsafe void ijj(std.apv* a, Estado* _Ptr, Estado* _Val)
	{
		void* memory = _Ptr;
		Estado* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				ijp(_Ptr, _Val);
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				@delete(target, memory);
			}
		}
	}

	internal static unsafe std.aps.apu* ijh(std.aps.apu* iterator)
	{
		iiz((std.aps.apt*)iterator);
		return iterator;
	}

	internal static unsafe uint ijl(std.apv* a)
	{
		return 82595524u;
	}

	internal static unsafe std._Container_base* ijn(std.aps.apt* iterator)
	{
		return null;
	}

	/// <summary>
	/// Same guarded copy-construction as ijj, without the allocator argument.
	/// </summary>
	internal static unsafe void ijo(Estado* _Ptr, Estado* _Val)
	{
		void* memory = _Ptr;
		Estado* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				ijp(_Ptr, _Val);
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				@delete(target, memory);
			}
		}
	}

	/// <summary>
	/// Destroys the ListOfPoints with iuj, then frees it only if bit 0 of b is set. It returns the
	/// address either way.
	/// </summary>
	internal static unsafe void* ijr(ListOfPoints* a, uint b)
	{
		iuj(a);
		if ((b & 1) != 0)
		{
			@delete(a);
		}
		return a;
	}

	/// <summary>
	/// Assigns source to target through their std.ls views with ikh and returns target.
	/// </summary>
	internal static unsafe ListOfDirections* iju(ListOfDirections* target, ListOfDirections* source)
	{
		ikh((std.ls*)target, (std.ls*)source);
		return target;
	}

	/// <summary>
	/// Same pattern as ijr for ListOfDirections, with isw as the destructor.
	/// </summary>
	internal static unsafe void* ijz(ListOfDirections* a, uint b)
	{
		isw(a);
		if ((b & 1) != 0)
		{
			@delete(a);
		}
		return a;
	}

	/// <summary>
	/// Reads the int at offset 20 of the container as a uint; ikv does the same for aqi.
	/// </summary>
	internal static unsafe uint ikl(std.aqf* a)
	{
		return (uint)(*(int*)((nint)a + 20));
	}

	internal static unsafe Inflador** ikp(std.aqf.aqh* a)
	{
		return ily((std.aqf.aqg*)a);
	}

	/// <summary>
	/// Calls imw on the pair, then reports whether their node pointers at offset 8 differ.
	/// </summary>
	internal static unsafe bool ikr(std.aqf.aqg* iterator, std.aqf.aqg* _Right)
	{
		imw(iterator, _Right);
		return ((byte)((*(int*)((nint)iterator + 8) != *(int*)((nint)_Right + 8)) ? 1 : 0)) != 0;
	}

	internal static unsafe uint ikv(std.aqi* a)
	{
		return (uint)(*(int*)((nint)a + 20));
	}

	internal static unsafe ListOfPoints* ikz(std.aqi.aqk* a)
	{
		return inc((std.aqi.aqj*)a);
	}

	internal static unsafe bool ilb(std.aqi.aqj* iterator, std.aqi.aqj* _Right)
	{
		ing(iterator, _Right);
		return ((byte)((*(int*)((nint)iterator + 8) != *(int*)((nint)_Right + 8)) ? 1 : 0)) != 0;
	}

	internal static unsafe void ilc(std.aqw* a)
	{
		jaq((std._Container_base*)a);
	}

	/// <summary>
	/// Runs ilf on the base iterator views and returns a; iky does the same with ilh.
	/// </summary>
	internal static unsafe std.aqf.aqh* iko(std.aqf.aqh* a, std.aqf.aqh* b)
	{
		ilf((std.aqf.aqg*)a, (std.aqf.aqg*)b);
		return a;
	}

	internal static unsafe void ild(std.arb* a)
	{
		jaq((std._Container_base*)a);
	}

	internal static unsafe std.aqi.aqk* iky(std.aqi.aqk* a, std.aqi.aqk* b)
	{
		ilh((std.aqi.aqj*)a, (std.aqi.aqj*)b);
		return a;
	}

	internal static unsafe void ile(std.arc* a)
	{
		jaq((std._Container_base*)a);
	}

	internal static unsafe void ilg(std.ard* a)
	{
		jaq((std._Container_base*)a);
	}

	internal static unsafe void ili(std.are* a)
	{
		jaq((std._Container_base*)a);
	}

	internal static unsafe void ilk(std.arf* a)
	{
		jaq((std._Container_base*)a);
	}
}
