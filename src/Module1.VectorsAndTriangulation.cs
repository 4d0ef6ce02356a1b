/*
 * Low-level helpers that work on raw memory as 32-bit words. They read and write handle fields at
 * fixed byte offsets, run pointer-range containers whose first, last and end-of-storage words sit
 * at offsets 8, 12 and 16, and evaluate 2D float predicates on points whose first word holds the
 * address of an x,y pair. dmo, dmp and dnf unpack each point's coordinate pointer and then call
 * compare_xyC2 or orientationC2. Container sizes, iterator differences and destruction loops
 * divide or step by a 4, 12 or 20 byte stride, so every helper that touches the same type must use
 * the same stride.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Library_CYLARIA;
internal partial class Module1
{
	/// <summary>
	/// Writes ptr into a, and for a non-null ptr moves that stored address 24 bytes forward. When
	/// the low two bits of the word 12 bytes into the moved-to object equal 2, dav then runs on a.
	/// A null ptr is stored as is and nothing else happens.
	/// </summary>
	internal static unsafe CGAL.CGALi.mm* cro(CGAL.CGALi.mm* a, CGAL.kt* ptr, int __unnamed001, int __unnamed002)
	{
		*(int*)a = (int)ptr;
		if (ptr != null)
		{
			CGAL.kt* ptr2 = (CGAL.kt*)((nint)ptr + 24);
			*(int*)a = (int)ptr2;
			if ((*(int*)((nint)ptr2 + 12) & 3) == 2)
			{
				dav(a);
			}
		}
		return a;
	}

	/// <summary>
	/// Plain variant: stores ptr without any offset or check, so a null ptr gives a null handle.
	/// </summary>
	internal static unsafe CGAL.CGALi.mm* cro(CGAL.CGALi.mm* a, CGAL.kt* ptr, int __unnamed001)
	{
		*(int*)a = (int)ptr;
		return a;
	}

	/// <summary>
	/// The first word of the rl holds an address, and it is returned as an untyped pointer.
	/// </summary>
	internal static unsafe void* djo(CGAL.rl* a)
	{
		return (void*)(*(int*)a);
	}

	internal static unsafe void djp(std.nf* a, CGAL.ku* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Fixed limit that does not depend on the instance; dsg and dss return the same value.
	/// </summary>
	internal static unsafe uint djr(std.rh* a)
	{
		return 1073741823u;
	}

	/// <summary>
	/// Destroys each element in [_First, _Last) through dks, using the allocator subobject 4 bytes
	/// into a.
	/// </summary>
	internal static unsafe void djs(std.rh* a, CGAL.ku* _First, CGAL.ku* _Last)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		dks(_First, _Last, (std.nf*)((nint)a + 4), tag);
	}

	/// <summary>
	/// Zeroes both words, so the pair starts out empty.
	/// </summary>
	internal static unsafe std.rd* dhc(std.rd* a)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		return a;
	}

	internal static unsafe uint djv(std.mq* a)
	{
		return 536870911u;
	}

	/// <summary>
	/// Handles are equal exactly when their single address words match.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool djz(CGAL.CGALi.mm* rhs, CGAL.CGALi.mm* lhs)
	{
		return *(int*)rhs == *(int*)lhs;
	}

	internal static unsafe std._Container_base* dkj(std.kp.kq* a)
	{
		return null;
	}

	internal static unsafe std._Scalar_ptr_iterator_tag dkk(std.jx* a, short** b)
	{
		std._Scalar_ptr_iterator_tag tag = default(std._Scalar_ptr_iterator_tag);
		return tag;
	}

	internal static unsafe void dkm(CGAL.kt* _Ptr)
	{
	}

	internal static unsafe void dkn(CGAL.mj* _Ptr)
	{
		dkt(_Ptr);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dko(CGAL.CGALi.mk* rhs, CGAL.CGALi.mk* lhs)
	{
		return *(int*)rhs == *(int*)lhs;
	}

	/// <summary>
	/// Sign of the 2D cross product (q-p)×(r-p): POSITIVE means r lies left of the directed line
	/// p→q. Example: p=(0,0), q=(1,0), r=(0,1) gives antiDiagonal=(0-0)*(0-0)=0 and
	/// diagonal=(1-0)*(1-0)=1, so the result is POSITIVE. The float casts round each product to
	/// single precision before comparing. If a NaN is involved, both comparisons fail and ZERO is
	/// returned.
	/// </summary>
	internal static unsafe CGAL.Sign orientationC2(float* px, float* py, float* qx, float* qy, float* rx, float* ry)
	{
		float antiDiagonal = (float)((float)(*rx - *px) * (float)(*qy - *py));
		float diagonal = (float)((float)(*ry - *py) * (float)(*qx - *px));
		return diagonal switch
		{
			var d when d < antiDiagonal => CGAL.Sign.NEGATIVE, 
			var d when d > antiDiagonal => CGAL.Sign.POSITIVE, 
			_ => CGAL.Sign.ZERO, 
		};
	}

	internal static unsafe void dks(CGAL.ku* _First, CGAL.ku* _Last, std.nf* _Al)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		dks(_First, _Last, _Al, tag);
	}

	internal static unsafe CGAL.kw.Face_handle* dku(CGAL.kw.Face_handle* a, CGAL.kw.Face_handle* b)
	{
		*(int*)a = *(int*)b;
		return a;
	}

	/// <summary>
	/// Runs dkt on a, then frees the memory only when bit 0 of b is set. With b=0 the object is
	/// cleaned up but not deallocated. The same address is returned in both cases.
	/// </summary>
	internal static unsafe void* dlg(CGAL.mj* a, uint b)
	{
		dkt(a);
		if ((b & 1u) != 0)
		{
			delete(a);
		}
		return a;
	}

	[SpecialName]
	internal static unsafe std.lk.lq* dlk(std.lk.lq* a, std.lk.lq* b)
	{
		dls((std.lk.ln*)a, (std.lk.ln*)b);
		return a;
	}

	internal static unsafe CGAL.CommonKernelFunctors.sa* dma(CGAL.nv* a, CGAL.CommonKernelFunctors.sa* b)
	{
		return b;
	}

	/// <summary>
	/// Reads the word 28 bytes into the kw and stores it in b as an mm handle.
	/// </summary>
	internal static unsafe CGAL.CGALi.mm* dmc(CGAL.kw* a, CGAL.CGALi.mm* b)
	{
		*(int*)b = *(int*)((nint)a + 28);
		return b;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dme(CGAL.kw.Face_handle* a, CGAL.kw.Face_handle* f)
	{
		return *(int*)a == *(int*)f;
	}

	internal static unsafe CGAL.kw.Face_handle* dmg(CGAL.rl* a, CGAL.kw.Face_handle* b)
	{
		*(int*)b = *(int*)a;
		return b;
	}

	internal static unsafe void dmh(CGAL.rl* a, CGAL.kw.Face_handle* f)
	{
		*(int*)a = *(int*)f;
	}

	/// <summary>
	/// The lh's first word holds the address of two consecutive 4-byte point handles. This returns
	/// the first one, and dmj returns the one 4 bytes after it.
	/// </summary>
	internal static unsafe CGAL.ku* dmi(CGAL.lh* a)
	{
		return (CGAL.ku*)(*(int*)a);
	}

	internal static unsafe CGAL.ku* dmj(CGAL.lh* a)
	{
		return (CGAL.ku*)(*(int*)a + 4);
	}

	internal static unsafe std.qw* dmk(std.qw* a)
	{
		dpd((std.rb*)a);
		return a;
	}

	/// <summary>
	/// dpf runs on both iterators first. The positions stored at +8 are then subtracted and shifted
	/// right by 2 to count 4-byte elements; 16 bytes apart gives 4.
	/// </summary>
	internal static unsafe int dml(std.qw* a, std.rb* _Right)
	{
		dpf((std.rb*)a, _Right);
		return *(int*)((nint)a + 8) - *(int*)((nint)_Right + 8) >> 2;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dmm(std.rb* a, std.rb* _Right)
	{
		dpf(a, _Right);
		return *(int*)((nint)a + 8) == *(int*)((nint)_Right + 8);
	}

	/// <summary>
	/// Inequality is the negation of the +8 position comparison that dmm also makes after dpf.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dmn(std.rb* a, std.rb* _Right)
	{
		dpf(a, _Right);
		if (*(int*)((nint)a + 8) == *(int*)((nint)_Right + 8))
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// True only when p comes strictly before q in x-then-y order. Equal points return false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dmo(CGAL.CartesianKernelFunctors.iq* a, CGAL.ku* p, CGAL.ku* q)
	{
		float* qRep = (float*)*(int*)q;
		float* pRep = (float*)*(int*)p;
		if (compare_xyC2(pRep, pRep + 1, qRep, qRep + 1) != CGAL.Sign.NEGATIVE)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Each point's first word holds the address of its coordinates: x at index 0, y at index 1.
	/// </summary>
	internal static unsafe CGAL.Sign dmp(CGAL.CartesianKernelFunctors.sb* a, CGAL.ku* p, CGAL.ku* q)
	{
		float* qRep = (float*)*(int*)q;
		float* pRep = (float*)*(int*)p;
		return compare_xyC2(pRep, pRep + 1, qRep, qRep + 1);
	}

	/// <summary>
	/// dmq calls dju and dmr calls dpd on the same iterator embedded 8 bytes into a, so the two
	/// step through it differently.
	/// </summary>
	internal static unsafe std.qz* dmq(std.qz* a)
	{
		dju((std.rb*)((nint)a + 8));
		return a;
	}

	internal static unsafe std.qz* dmr(std.qz* a)
	{
		dpd((std.rb*)((nint)a + 8));
		return a;
	}

	internal static unsafe CGAL.ra* dmt(CGAL.ra* a)
	{
		return a;
	}

	internal static unsafe CGAL.ra* dmu(CGAL.ra* a)
	{
		return a;
	}

	internal static unsafe CGAL.kw.Face_handle* dna(std.rm.ro* a)
	{
		return dpm((std.rm.rn*)a);
	}

	internal static unsafe std.rm.ro* dnb(std.rm.ro* a)
	{
		dpn((std.rm.rn*)a);
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dnc(std.rm.rn* a, std.rm.rn* _Right)
	{
		drl(a, _Right);
		if (*(int*)((nint)a + 8) == *(int*)((nint)_Right + 8))
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// True only for a strict left turn p→q→r. Collinear or right-turning triples return false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dnf(CGAL.CommonKernelFunctors.sa* a, CGAL.ku* p, CGAL.ku* q, CGAL.ku* r)
	{
		float* rRep = (float*)*(int*)r;
		float* qRep = (float*)*(int*)q;
		float* pRep = (float*)*(int*)p;
		if (orientationC2(pRep, pRep + 1, qRep, qRep + 1, rRep, rRep + 1) != CGAL.Sign.POSITIVE)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Element count in 12-byte units: (last at +12 − first at +8) / 12. For example, 36 bytes
	/// apart gives 3. A zero first word returns 0 without reading last.
	/// </summary>
	internal static unsafe uint dnl(std.sf* a)
	{
		uint first = (uint)(*(int*)((nint)a + 8));
		int result = 0;
		if (first != 0)
		{
			result = (*(int*)((nint)a + 12) - (int)first) / 12;
		}
		return (uint)result;
	}

	internal static unsafe std.rp* dnp(std.rp* a)
	{
		drt((std.rt*)((nint)a + 8));
		return a;
	}

	internal static unsafe std.qw* dnq(std.rq* a)
	{
		return dqb((std.rt*)a);
	}

	internal static unsafe std.rq* dnr(std.rq* a)
	{
		dqc((std.rt*)a);
		return a;
	}

	/// <summary>
	/// dru runs before the +8 positions are compared, as in dqd, which returns the opposite result.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dns(std.rt* a, std.rt* _Right)
	{
		dru(a, _Right);
		if (*(int*)((nint)a + 8) == *(int*)((nint)_Right + 8))
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Same count as dnl but with a 20-byte stride; 60 bytes apart gives 3.
	/// </summary>
	internal static unsafe uint dny(std.sg* a)
	{
		uint first = (uint)(*(int*)((nint)a + 8));
		int result = 0;
		if (first != 0)
		{
			result = (*(int*)((nint)a + 12) - (int)first) / 20;
		}
		return (uint)result;
	}

	internal static unsafe std.rr* doc(std.rr* a)
	{
		dsc((std.ru*)((nint)a + 8));
		return a;
	}

	internal static unsafe std.qz* dod(std.rs* a)
	{
		return dqp((std.ru*)a);
	}

	internal static unsafe std.rs* doe(std.rs* a)
	{
		dqq((std.ru*)a);
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dof(std.ru* a, std.ru* _Right)
	{
		dsd(a, _Right);
		if (*(int*)((nint)a + 8) == *(int*)((nint)_Right + 8))
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// dog, doh, dok, don and dor each treat their object as a container base and pass it to jaq.
	/// </summary>
	internal static unsafe void dog(std.sm* a)
	{
		jaq((std._Container_base*)a);
	}

	internal static unsafe void doh(std.sq* a)
	{
		jaq((std._Container_base*)a);
	}

	/// <summary>
	/// Assignment is forwarded to dop on the underlying rt; a is returned so the calls can be
	/// chained.
	/// </summary>
	[SpecialName]
	internal static unsafe std.rq* doj(std.rq* a, std.rq* b)
	{
		dop((std.rt*)a, (std.rt*)b);
		return a;
	}

	internal static unsafe void dok(std.st* a)
	{
		jaq((std._Container_base*)a);
	}

	[SpecialName]
	internal static unsafe std.rs* dom(std.rs* a, std.rs* b)
	{
		doq((std.ru*)a, (std.ru*)b);
		return a;
	}

	internal static unsafe void don(std.su* a)
	{
		jaq((std._Container_base*)a);
	}

	[SpecialName]
	internal static unsafe std.rm.ro* doo(std.rm.ro* a, std.rm.ro* b)
	{
		dos((std.rm.rn*)a, (std.rm.rn*)b);
		return a;
	}

	internal static unsafe void dor(std.sv* a)
	{
		jaq((std._Container_base*)a);
	}

	internal static unsafe CGAL.CommonKernelFunctors.sw* dow(CGAL.nv* a, CGAL.CommonKernelFunctors.sw* b)
	{
		return b;
	}

	internal static unsafe CGAL.CommonKernelFunctors.sx* dox(CGAL.nv* a, CGAL.CommonKernelFunctors.sx* b)
	{
		return b;
	}

	/// <summary>
	/// True when the two face handle words differ, the opposite of dme.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool doy(CGAL.kw.Face_handle* a, CGAL.kw.Face_handle* f)
	{
		if (*(int*)a != *(int*)f)
		{
			return true;
		}
		return false;
	}

	internal static unsafe CGAL.rl* doz(CGAL.rl* a)
	{
		*(int*)a = 0;
		return a;
	}

	internal static unsafe CGAL.ku* dpa(CGAL.CommonKernelFunctors.sw* a, CGAL.lh* s)
	{
		return (CGAL.ku*)(*(int*)s);
	}

	/// <summary>
	/// Returns the address 4 bytes past the stored address, which is the second point handle. dpa
	/// returns the first.
	/// </summary>
	internal static unsafe CGAL.ku* dpb(CGAL.CommonKernelFunctors.sx* a, CGAL.lh* s)
	{
		return (CGAL.ku*)(*(int*)s + 4);
	}

	internal static unsafe int dpe(std.rb* a, std.rb* _Right)
	{
		dpf(a, _Right);
		return *(int*)((nint)a + 8) - *(int*)((nint)_Right + 8) >> 2;
	}

	internal static unsafe std.sv._Node** dpg(std.sv._Node* _Pnode)
	{
		return (std.sv._Node**)_Pnode;
	}

	/// <summary>
	/// drd runs first, while the block at +16 is still allocated. That block is then freed and its
	/// word cleared, so the field never keeps pointing at freed memory.
	/// </summary>
	internal static unsafe void dpj(std.rm* a)
	{
		drd(a);
		delete(*(int*)((nint)a + 16));
		*(int*)((nint)a + 16) = 0;
	}

	internal static unsafe std.sm* dpk(std.sm* a, std.sh* _Al)
	{
		jap((std._Container_base*)a);
		return a;
	}

	internal static unsafe std.sh* dpl(std.sh* a)
	{
		return a;
	}

	[SpecialName]
	internal static unsafe std.sh* dpl(std.sh* a, std.sh* b)
	{
		return a;
	}

	internal static unsafe std.rm.ro* doo(std.rm.ro* a, std.sv._Node* _Pnode, std.rm* _Plist)
	{
		dos((std.rm.rn*)a, _Pnode, _Plist);
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dpo(std.rm.rn* a, std.rm.rn* _Right)
	{
		drl(a, _Right);
		return *(int*)((nint)a + 8) == *(int*)((nint)_Right + 8);
	}

	internal static unsafe CGAL.CommonKernelFunctors.sa* dpp(CGAL.CommonKernelFunctors.sa* a)
	{
		return a;
	}

	/// <summary>
	/// Capacity rather than size: it measures up to the end-of-storage word at +16, again in
	/// 12-byte units.
	/// </summary>
	internal static unsafe uint dpq(std.sf* a)
	{
		uint first = (uint)(*(int*)((nint)a + 8));
		int result = 0;
		if (first != 0)
		{
			result = (*(int*)((nint)a + 16) - (int)first) / 12;
		}
		return (uint)result;
	}

	/// <summary>
	/// Empty when first is zero or first and last are less than one 12-byte element apart.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dpr(std.sf* a)
	{
		uint first = (uint)(*(int*)((nint)a + 8));
		int empty;
		if (first != 0 && (*(int*)((nint)a + 12) - (int)first) / 12 != 0)
		{
			empty = 0;
		}
		else
		{
			empty = 1;
		}
		return empty != 0;
	}

	/// <summary>
	/// All three range words are cleared before anything else, so a zero capacity returns false and
	/// leaves a valid empty state. A capacity above 357913941, the value drm returns, goes to dro.
	/// Otherwise drq allocates through the allocator at +4, first and last both point at the new
	/// block, and end lies capacity*12 bytes past it; capacity 3 puts end 36 bytes past the start.
	/// The limit keeps capacity*12 within 32 bits: 357913941*12 = 4294967292.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dpt(std.sf* a, uint _Capacity)
	{
		*(int*)((nint)a + 8) = 0;
		*(int*)((nint)a + 12) = 0;
		*(int*)((nint)a + 16) = 0;
		if (_Capacity == 0)
		{
			return false;
		}
		if (357913941u < _Capacity)
		{
			dro();
		}
		std.qw* ptr = (std.qw*)drq((std.sn*)((nint)a + 4), _Capacity);
		*(int*)((nint)a + 8) = (int)ptr;
		*(int*)((nint)a + 12) = (int)ptr;
		*(int*)((nint)a + 16) = (int)((int)_Capacity * 12 + (nint)ptr);
		return true;
	}

	internal static unsafe void dpu(std.sf* a, std.qw* _First, std.qw* _Last)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		dun(_First, _Last, (std.sn*)((nint)a + 4), tag);
	}

	/// <summary>
	/// With storage present, jar runs on the container base, the live range [first, last) is
	/// destroyed through dun, and the block is freed. The three words are zeroed whether or not
	/// storage existed, so a second call only clears them again.
	/// </summary>
	internal static unsafe void dpv(std.sf* a)
	{
		if (*(int*)((nint)a + 8) != 0)
		{
			jar((std._Container_base*)a);
			std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
			dun((std.qw*)*(int*)((nint)a + 8), (std.qw*)*(int*)((nint)a + 12), (std.sn*)((nint)a + 4), tag);
			delete((std.qw*)(*(int*)((nint)a + 8)));
		}
		*(int*)((nint)a + 8) = 0;
		*(int*)((nint)a + 12) = 0;
		*(int*)((nint)a + 16) = 0;
	}

	internal static unsafe std.sq* dpy(std.sq* a, std.sn* _Al)
	{
		jap((std._Container_base*)a);
		return a;
	}

	internal static unsafe std.sn* dpz(std.sn* a)
	{
		return a;
	}

	[SpecialName]
	internal static unsafe std.sn* dpz(std.sn* a, std.sn* b)
	{
		return a;
	}

	internal static unsafe std.rq* doj(std.rq* a, std.qw* _Ptr, std._Container_base* _Pvector)
	{
		dop((std.rt*)a, _Ptr, _Pvector);
		return a;
	}

	internal static unsafe std.rq* dqa(std.rq* a)
	{
		drt((std.rt*)a);
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dqd(std.rt* a, std.rt* _Right)
	{
		dru(a, _Right);
		return *(int*)((nint)a + 8) == *(int*)((nint)_Right + 8);
	}

	internal static unsafe uint dqe(std.sg* a)
	{
		uint first = (uint)(*(int*)((nint)a + 8));
		int result = 0;
		if (first != 0)
		{
			result = (*(int*)((nint)a + 16) - (int)first) / 20;
		}
		return (uint)result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dqf(std.sg* a)
	{
		uint first = (uint)(*(int*)((nint)a + 8));
		int empty;
		if (first != 0 && (*(int*)((nint)a + 12) - (int)first) / 20 != 0)
		{
			empty = 0;
		}
		else
		{
			empty = 1;
		}
		return empty != 0;
	}

	/// <summary>
	/// Same pattern as dpt with 20-byte elements. The limit 214748364, the value drv returns, keeps
	/// capacity*20 within 32 bits, and allocation goes through drz.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dqh(std.sg* a, uint _Capacity)
	{
		*(int*)((nint)a + 8) = 0;
		*(int*)((nint)a + 12) = 0;
		*(int*)((nint)a + 16) = 0;
		if (_Capacity == 0)
		{
			return false;
		}
		if (214748364u < _Capacity)
		{
			drx();
		}
		std.qz* ptr = drz((std.sr*)((nint)a + 4), _Capacity);
		*(int*)((nint)a + 8) = (int)ptr;
		*(int*)((nint)a + 12) = (int)ptr;
		*(int*)((nint)a + 16) = (int)((int)_Capacity * 20 + (nint)ptr);
		return true;
	}

	/// <summary>
	/// Calls dgu on each 20-byte element of [_First, _Last). The equality test before the loop
	/// makes an empty range do nothing. _Last must be a whole number of 20-byte steps after _First,
	/// because the loop only stops on an exact match.
	/// </summary>
	internal static unsafe void dqi(std.sg* a, std.qz* _First, std.qz* _Last)
	{
		if (_First != _Last)
		{
			std.qz* ptr = _First;
			do
			{
				dgu(ptr);
				ptr = (std.qz*)((nint)ptr + 20);
			}
			while ((nint)ptr != (nint)_Last);
		}
	}

	/// <summary>
	/// Destroys the live elements with dgu before freeing the block. It then clears first, last and
	/// end unconditionally, as dpv does.
	/// </summary>
	internal static unsafe void dqj(std.sg* a)
	{
		if (*(int*)((nint)a + 8) != 0)
		{
			jar((std._Container_base*)a);
			std.qz* ptr = (std.qz*)(*(int*)((nint)a + 8));
			std.qz* ptr2 = (std.qz*)(*(int*)((nint)a + 12));
			if (ptr != ptr2)
			{
				do
				{
					dgu(ptr);
					ptr = (std.qz*)((nint)ptr + 20);
				}
				while ((nint)ptr != (nint)ptr2);
			}
			delete((std.qz*)(*(int*)((nint)a + 8)));
		}
		*(int*)((nint)a + 8) = 0;
		*(int*)((nint)a + 12) = 0;
		*(int*)((nint)a + 16) = 0;
	}

	internal static unsafe std.st* dqm(std.st* a, std.sr* _Al)
	{
		jap((std._Container_base*)a);
		return a;
	}

	internal static unsafe std.sr* dqn(std.sr* a)
	{
		return a;
	}

	[SpecialName]
	internal static unsafe std.sr* dqn(std.sr* a, std.sr* b)
	{
		return a;
	}

	internal static unsafe std.rs* dom(std.rs* a, std.qz* _Ptr, std._Container_base* _Pvector)
	{
		doq((std.ru*)a, _Ptr, _Pvector);
		return a;
	}

	internal static unsafe std.rs* dqo(std.rs* a)
	{
		dsc((std.ru*)a);
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dqr(std.ru* a, std.ru* _Right)
	{
		dsd(a, _Right);
		return *(int*)((nint)a + 8) == *(int*)((nint)_Right + 8);
	}

	internal static unsafe CGAL.lj* dqt(CGAL.lh* a)
	{
		return (CGAL.lj*)a;
	}

	internal static unsafe CGAL.ku* dqu(CGAL.lj* a)
	{
		return (CGAL.ku*)(*(int*)a);
	}

	internal static unsafe CGAL.ku* dqv(CGAL.lj* a)
	{
		return (CGAL.ku*)(*(int*)a + 4);
	}

	/// <summary>
	/// Capacity in 4-byte units measured to the word at +16; dqx measures to +12 for the element
	/// count. Both return 0 when first is zero.
	/// </summary>
	internal static unsafe uint dqw(std.rh* a)
	{
		uint first = (uint)(*(int*)((nint)a + 8));
		int result = 0;
		if (first != 0)
		{
			result = *(int*)((nint)a + 16) - (int)first >> 2;
		}
		return (uint)result;
	}

	internal static unsafe uint dqx(std.rh* a)
	{
		uint first = (uint)(*(int*)((nint)a + 8));
		int result = 0;
		if (first != 0)
		{
			result = *(int*)((nint)a + 12) - (int)first >> 2;
		}
		return (uint)result;
	}

	/// <summary>
	/// Node layout: the word at 0 is a node link (see dpg), the word at +4 is another node link,
	/// and a face handle is stored at +8.
	/// </summary>
	internal static unsafe std.sv._Node** drb(std.sv._Node* _Pnode)
	{
		return (std.sv._Node**)((nint)_Pnode + 4);
	}

	internal static unsafe CGAL.kw.Face_handle* drc(std.sv._Node* _Pnode)
	{
		return (CGAL.kw.Face_handle*)((nint)_Pnode + 8);
	}

	internal static unsafe std.su* drf(std.su* a, std.sh* _Al)
	{
		jap((std._Container_base*)a);
		return a;
	}

	internal static unsafe void drg(std.sy* a, std.sv._Node* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// The value is copied only into a non-null destination; a null _Ptr is ignored.
	/// </summary>
	internal static unsafe void dri(std.sz* a, std.sv._Node** _Ptr, std.sv._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(int*)_Ptr = *(int*)_Val;
		}
	}

	internal static unsafe void drj(std.sz* a, std.sv._Node** _Ptr)
	{
	}

	/// <summary>
	/// The iterator keeps its current node address 8 bytes in.
	/// </summary>
	internal static unsafe std.sv._Node* drk(std.rm.rn* a)
	{
		return (std.sv._Node*)(*(int*)((nint)a + 8));
	}

	internal static unsafe uint drm(std.sf* a)
	{
		return 357913941u;
	}

	internal static unsafe void drp(std.sn* a, std.qw* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Iterator difference in 12-byte units after the dru check; dsn computes the same result.
	/// </summary>
	internal static unsafe int drs(std.rq* a, std.rt* _Right)
	{
		dru((std.rt*)a, _Right);
		return (*(int*)((nint)a + 8) - *(int*)((nint)_Right + 8)) / 12;
	}

	internal static unsafe uint drv(std.sg* a)
	{
		return 214748364u;
	}

	internal static unsafe void dry(std.sr* a, std.qz* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Iterator difference in 20-byte units after the dsd check; dsq computes the same result.
	/// </summary>
	internal static unsafe int dsb(std.rs* a, std.ru* _Right)
	{
		dsd((std.ru*)a, _Right);
		return (*(int*)((nint)a + 8) - *(int*)((nint)_Right + 8)) / 20;
	}

	internal static unsafe std.rv* dov(std.rv* a)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		return a;
	}

	internal static unsafe std.rw* dot(std.rw* a)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		return a;
	}

	internal static unsafe std.rz* dou(std.rz* a)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		return a;
	}

	internal static unsafe uint dsg(std.rm* a)
	{
		return 1073741823u;
	}

	internal static unsafe std.sv* dsi(std.sv* a, std.sh* _Al)
	{
		jap((std._Container_base*)a);
		return a;
	}

	/// <summary>
	/// Writes the face handle word into a non-null slot. If the write throws, the catch frees the
	/// slot's memory and rethrows the exception.
	/// </summary>
	internal static unsafe void dsj(std.sh* a, CGAL.kw.Face_handle* _Ptr, CGAL.kw.Face_handle* _Val)
	{
		CGAL.kw.Face_handle* ptr = _Ptr;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
			}
		}
		catch
		{
			if (ptr != null)
			{
				void* pointer = ptr;
				delete(ptr, pointer);
			}
			throw;
		}
	}

	internal static unsafe void dsk(std.sy* a, std.sv._Node* _Ptr)
	{
	}

	internal static unsafe uint dsl(std.sn* a)
	{
		return 357913941u;
	}

	internal static unsafe std.rq* dsm(std.rq* a, int _Off)
	{
		dst((std.rt*)a, _Off);
		return a;
	}

	internal static unsafe int dsn(std.rt* a, std.rt* _Right)
	{
		dru(a, _Right);
		return (*(int*)((nint)a + 8) - *(int*)((nint)_Right + 8)) / 12;
	}

	internal static unsafe uint dso(std.sr* a)
	{
		return 214748364u;
	}

	internal static unsafe std.rs* dsp(std.rs* a, int _Off)
	{
		dsu((std.ru*)a, _Off);
		return a;
	}

	internal static unsafe int dsq(std.ru* a, std.ru* _Right)
	{
		dsd(a, _Right);
		return (*(int*)((nint)a + 8) - *(int*)((nint)_Right + 8)) / 20;
	}

	internal static unsafe std.qw* dsr(std.qw* a, int _Off)
	{
		dsv((std.rb*)a, _Off);
		return a;
	}

	internal static unsafe uint dss(std.sh* a)
	{
		return 1073741823u;
	}

	/// <summary>
	/// Unpacks the face handle into its raw word and forwards it to the dsx overload that takes an
	/// int. The result is written into b.
	/// </summary>
	internal static unsafe CGAL.kw.Face_handle* dsx(CGAL.kw* a, CGAL.kw.Face_handle* b, CGAL.kw.Face_handle* f)
	{
		dsx(a, b, *(int*)f);
		return b;
	}

	/// <summary>
	/// Returns 2 when the word at +8 is nonzero, otherwise 1 when the word at +4 is nonzero,
	/// otherwise 0. Because +8 is checked first, an object with both words set yields 2.
	/// </summary>
	internal static unsafe int dte(CGAL.kt* a)
	{
		int num = ((*(int*)((nint)a + 8) != 0) ? 1 : 0);
		if ((byte)num != 0)
		{
			return 2;
		}
		int num2;
		if (*(int*)((nint)a + 4) == 0)
		{
			num2 = 0;
		}
		else
		{
			num2 = 1;
		}
		byte result;
		if ((byte)num2 != 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// When the byte at +8 is zero, dtn is called before the status word at +12 is read. Only a
	/// status of 1 copies the value stored at +16 into result through cqf and returns true; any
	/// other status leaves result untouched and returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dto(CGAL.CGALi.sd* a, CGAL.ku* result)
	{
		if (*(byte*)((nint)a + 8) == 0)
		{
			dtn(a);
		}
		if (*(int*)((nint)a + 12) != 1)
		{
			return false;
		}
		cqf((CGAL.ma*)result, (CGAL.ma*)((nint)a + 16));
		return true;
	}

	/// <summary>
	/// Same flow as dto, but it calls dtu on an se object.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dtv(CGAL.CGALi.se* a, CGAL.ku* result)
	{
		if (*(byte*)((nint)a + 8) == 0)
		{
			dtu(a);
		}
		if (*(int*)((nint)a + 12) != 1)
		{
			return false;
		}
		cqf((CGAL.ma*)result, (CGAL.ma*)((nint)a + 16));
		return true;
	}

	internal static unsafe std.forward_iterator_tag* dty(std.forward_iterator_tag* a, std.lk.lo* b, std.qv* c)
	{
		return a;
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag dtz(std.lk.lo* a, std.qv* b)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return tag;
	}

	internal static unsafe void duc(CGAL.CartesianKernelFunctors.iq* a, char* b, uint c)
	{
	}

	/// <summary>
	/// Defined as the negation of ecq on the two 20-byte elements.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dug(std.qz* _Left, std.qz* _Right)
	{
		return !ecq(_Left, _Right);
	}

	/// <summary>
	/// Sign of the 2x2 determinant a00*a11 − a01*a10, found by comparing the two products. Example:
	/// a00=2, a11=3, a01=1, a10=4 gives 6 against 4, so POSITIVE. A NaN operand yields ZERO.
	/// </summary>
	internal static unsafe CGAL.Sign sign_of_determinant(float* a00, float* a01, float* a10, float* a11)
	{
		float antiDiagonal = (float)(*a01 * *a10);
		float diagonal = (float)(*a00 * *a11);
		return diagonal switch
		{
			var d when d < antiDiagonal => CGAL.Sign.NEGATIVE, 
			var d when d > antiDiagonal => CGAL.Sign.POSITIVE, 
			_ => CGAL.Sign.ZERO, 
		};
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag dul(CGAL.ku** a, CGAL.ku** b)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return tag;
	}

	/// <summary>
	/// Orders points by x, and by y only when the x values are equal. Example: p=(1,5), q=(1,2)
	/// ties on x, and py&gt;qy gives POSITIVE. A NaN coordinate makes every comparison false, which
	/// also yields ZERO.
	/// </summary>
	internal static unsafe CGAL.Sign compare_xyC2(float* px, float* py, float* qx, float* qy)
	{
		CGAL.Sign result = CGAL.Sign.ZERO;
		if (*px < *qx)
		{
			result = CGAL.Sign.NEGATIVE;
		}
		else if (*px > *qx)
		{
			result = CGAL.Sign.POSITIVE;
		}
		else
		{
			if (*py < *qy)
			{
				result = CGAL.Sign.NEGATIVE;
			}
			if (*py > *qy)
			{
				result = CGAL.Sign.POSITIVE;
			}
		}
		return result;
	}

	internal static unsafe void dun(std.qw* _First, std.qw* _Last, std.sn* _Al)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		dun(_First, _Last, _Al, tag);
	}

	/// <summary>
	/// Destroys each 20-byte element with dgu. An empty range is skipped, and _Last must be
	/// reachable in exact 20-byte steps from _First.
	/// </summary>
	internal static unsafe void dup(std.qz* _First, std.qz* _Last, std.sr* _Al)
	{
		if (_First != _Last)
		{
			std.qz* ptr = _First;
			do
			{
				dgu(ptr);
				ptr = (std.qz*)((nint)ptr + 20);
			}
			while ((nint)ptr != (nint)_Last);
		}
	}

	/// <summary>
	/// The mp's first word holds the address that is returned as a qh.
	/// </summary>
	internal static unsafe CGAL.qh* dur(CGAL.mp* h)
	{
		return (CGAL.qh*)(*(int*)h);
	}

	internal static unsafe std.sz* dut(std.sz* a, std.sh* b)
	{
		return a;
	}

	/// <summary>
	/// Stores the node address only through a non-null slot, like dri.
	/// </summary>
	internal static unsafe void duv(std.sv._Node** _Ptr, std.sv._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(int*)_Ptr = *(int*)_Val;
		}
	}

	internal static unsafe void duw(std.sv._Node** _Ptr)
	{
	}

	/// <summary>
	/// duy and dvc only forward the range and value to dza and dzg respectively.
	/// </summary>
	internal static unsafe void duy(std.qw* _First, std.qw* _Last, std.qw* _Val)
	{
		dza(_First, _Last, _Val);
	}

	internal static unsafe void dvc(std.qz* _First, std.qz* _Last, std.qz* _Val)
	{
		dzg(_First, _Last, _Val);
	}
}
