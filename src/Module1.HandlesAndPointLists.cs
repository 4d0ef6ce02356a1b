/*
 * Unsafe helpers over native memory in which pointer fields are read and written as 32-bit int
 * words, so offsets step in 4 bytes. They provide copy-assignments that copy raw words or forward
 * to another helper and return the destination, initializers that zero words, accessors that
 * return a pointer at a fixed byte offset, and iterator comparisons. The iterator comparisons look
 * at the word at byte 8, which for the list iterators is the node address that czk and czp read.
 * List nodes hold two link words followed by the stored value at byte 8. Release helpers either
 * free a block with delete or clear a GMP integer or rational in place. Two managed functions
 * classify a float vector as a TDirecciones value and rank two such values.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Library_CYLARIA;
internal partial class Module1
{
	/// <summary>
	/// Returns the result of c_str for the string member stored 12 bytes into the exception object,
	/// so the text stays owned by that object.
	/// </summary>
	internal static unsafe sbyte* what(std.runtime_error* a)
	{
		return c_str((std.basic_string*)((nint)a + 12));
	}

	/// <summary>
	/// Stores 0 in the handle's only word and returns the same pointer, so the call can be used
	/// inside an expression.
	/// </summary>
	internal static unsafe CGAL.Handle* clx(CGAL.Handle* a)
	{
		*(int*)a = 0;
		return a;
	}

	/// <summary>
	/// Reinterprets both pointers as std.jx, delegates the copy to cmj and returns the destination.
	/// </summary>
	[SpecialName]
	internal static unsafe std.jw* cmf(std.jw* a, std.jw* b)
	{
		cmj((std.jx*)a, (std.jx*)b);
		return a;
	}

	/// <summary>
	/// Treats the rep's leading storage as a GMP mpz and releases its limb memory; afterwards the
	/// rep must not be read as a number.
	/// </summary>
	internal static unsafe void cmm(CGAL.Gmpz_rep* a)
	{
		__gmpz_clear((__mpz_struct*)a);
	}

	/// <summary>
	/// Also cleared as an mpz, so the integer part has to sit at the start of Gmpzf_rep.
	/// </summary>
	internal static unsafe void cmp(CGAL.Gmpzf_rep* a)
	{
		__gmpz_clear((__mpz_struct*)a);
	}

	/// <summary>
	/// Releases both the numerator and the denominator of the mpq at the start of the rep.
	/// </summary>
	internal static unsafe void cms(CGAL.Gmpq_rep* a)
	{
		__gmpq_clear((__mpq_struct*)a);
	}

	internal static unsafe std.kk* cmv(std.kk* a)
	{
		*(int*)a = 0;
		*((int*)a + 1) = 0;
		return a;
	}

	/// <summary>
	/// Three-way ranking: 1 when equal, 2 when d1 ranks after d2, 0 when before. DirEste is ranked
	/// above Direccion45 and Direccion90 whatever their enum values, so (DirEste, Direccion45)
	/// gives 2 and (Direccion45, DirEste) gives 0. Every other pair is ranked by its underlying
	/// enum value.
	/// </summary>
	internal static int CompararDirecciones(TDirecciones d1, TDirecciones d2)
	{
		if (d1 == d2)
		{
			return 1;
		}
		if (d1 == TDirecciones.DirEste && d2 == TDirecciones.Direccion45)
		{
			return 2;
		}
		if (d2 == TDirecciones.DirEste && d1 == TDirecciones.Direccion45)
		{
			return 0;
		}
		if (d1 == TDirecciones.DirEste && d2 == TDirecciones.Direccion90)
		{
			return 2;
		}
		if (d2 == TDirecciones.DirEste && d1 == TDirecciones.Direccion90)
		{
			return 0;
		}
		// Equal values were handled above, so in practice this is a strict greater-than test.
		return (d1 >= d2) ? 2 : 0;
	}

	/// <summary>
	/// Exact unit vectors on the axes map to fixed values. Note that (1,0) gives Direccion90 and
	/// (0,1) gives DirEste. Other vectors are classified by quadrant: (0.5,0.5) gives Direccion45
	/// and (-3,-1) gives Direccion225. The comparisons are exact, so 0.9999999f does not count as
	/// 1.
	/// </summary>
	internal static TDirecciones getDireccion(float x, float y)
	{
		if (x == 1f && y == 0f)
		{
			return TDirecciones.Direccion90;
		}
		if (x == 0f && y == 1f)
		{
			return TDirecciones.DirEste;
		}
		if (x == -1f && y == 0f)
		{
			return TDirecciones.Direccion180;
		}
		if (x == 0f && y == -1f)
		{
			return TDirecciones.Direccion270;
		}
		if (x < 0f)
		{
			if (y > 0f)
			{
				return TDirecciones.Direccion135;
			}
			if (y < 0f)
			{
				return TDirecciones.Direccion225;
			}
		}
		else if (x > 0f)
		{
			if (y > 0f)
			{
				return TDirecciones.Direccion45;
			}
			if (y < 0f)
			{
				return TDirecciones.Direccion315;
			}
		}
		// Reached for the zero vector and for off-unit points on an axis; (2,0) and (0,-5) both
		// end up as DirEste.
		return TDirecciones.DirEste;
	}

	/// <summary>
	/// Copies six 32-bit words, 24 bytes in total, from b to a.
	/// </summary>
	[SpecialName]
	internal static unsafe CGAL.kt* cne(CGAL.kt* a, CGAL.kt* b)
	{
		*(int*)a = *(int*)b;
		*((int*)a + 1) = *((int*)b + 1);
		*((int*)a + 2) = *((int*)b + 2);
		*((int*)a + 3) = *((int*)b + 3);
		*((int*)a + 4) = *((int*)b + 4);
		*((int*)a + 5) = *((int*)b + 5);
		return a;
	}

	[SpecialName]
	internal static unsafe CGAL.kw.Vertex_handle* cnl(CGAL.kw.Vertex_handle* a, CGAL.kw.Vertex_handle* b)
	{
		*(int*)a = *(int*)b;
		return a;
	}

	[SpecialName]
	internal static unsafe CGAL.kw.Face_handle* cnm(CGAL.kw.Face_handle* a, CGAL.kw.Face_handle* b)
	{
		*(int*)a = *(int*)b;
		return a;
	}

	/// <summary>
	/// Copies through cqf by viewing both values as CGAL.ma; cnv, coe and col use the same body.
	/// </summary>
	internal static unsafe CGAL.ku* cnu(CGAL.ku* a, CGAL.ku* b)
	{
		cqf((CGAL.ma*)a, (CGAL.ma*)b);
		return a;
	}

	internal static unsafe CGAL.kx* cnv(CGAL.kx* a, CGAL.kx* b)
	{
		cqf((CGAL.ma*)a, (CGAL.ma*)b);
		return a;
	}

	/// <summary>
	/// Delegates to csj with both values viewed as CGAL.mo; coj does the same for CGAL.le.
	/// </summary>
	internal static unsafe CGAL.ld* coc(CGAL.ld* a, CGAL.ld* b)
	{
		csj((CGAL.mo*)a, (CGAL.mo*)b);
		return a;
	}

	internal static unsafe CGAL.lf* coe(CGAL.lf* a, CGAL.lf* b)
	{
		cqf((CGAL.ma*)a, (CGAL.ma*)b);
		return a;
	}

	internal static unsafe CGAL.Object* cog(CGAL.Object* a, CGAL.Object* b)
	{
		cqa((CGAL.lz*)a, (CGAL.lz*)b);
		return a;
	}

	/// <summary>
	/// Hands the leading part to cql as a std.kp. It then copies the byte at offset 24, the ints at
	/// 28 and 32 and the byte at 36 directly. A field added to ListOfPoints is not copied unless it
	/// is added here.
	/// </summary>
	internal static unsafe ListOfPoints* coh(ListOfPoints* a, ListOfPoints* b)
	{
		cql((std.kp*)a, (std.kp*)b);
		*((byte*)a + 24L) = *((byte*)b + 24L);
		*((int*)a + 7) = *((int*)b + 7);
		*((int*)a + 8) = *((int*)b + 8);
		*((byte*)a + 36L) = *((byte*)b + 36L);
		return a;
	}

	internal static unsafe CGAL.le* coj(CGAL.le* a, CGAL.le* b)
	{
		csj((CGAL.mo*)a, (CGAL.mo*)b);
		return a;
	}

	internal static unsafe CGAL.lg* col(CGAL.lg* a, CGAL.lg* b)
	{
		cqf((CGAL.ma*)a, (CGAL.ma*)b);
		return a;
	}

	/// <summary>
	/// The leading word goes through cqf and the float at byte 4 is copied directly; cpc copies
	/// _direction the same way.
	/// </summary>
	internal static unsafe _myPoint* cos(_myPoint* a, _myPoint* b)
	{
		cqf((CGAL.ma*)a, (CGAL.ma*)b);
		*((float*)a + 1) = *((float*)b + 1);
		return a;
	}

	internal static unsafe _direction* cpc(_direction* a, _direction* b)
	{
		cqf((CGAL.ma*)a, (CGAL.ma*)b);
		*((float*)a + 1) = *((float*)b + 1);
		return a;
	}

	[SpecialName]
	internal static unsafe std.lk.lo* cpj(std.lk.lo* a, std.lk.lo* b)
	{
		cps((std.lk.lm*)a, (std.lk.lm*)b);
		return a;
	}

	/// <summary>
	/// The ku's word is the address of a float pair: x returns that address and y returns one float
	/// past it. The caller reads or writes the coordinate through the pointer.
	/// </summary>
	internal static unsafe float* x(CGAL.ku* a)
	{
		return (float*)*(int*)a;
	}

	internal static unsafe float* y(CGAL.ku* a)
	{
		return (float*)*(int*)a + 1;
	}

	/// <summary>
	/// Same layout as x and y: dx is the first float behind the stored address and dy the second.
	/// </summary>
	internal static unsafe float* dx(CGAL.lf* a)
	{
		return (float*)*(int*)a;
	}

	internal static unsafe float* dy(CGAL.lf* a)
	{
		return (float*)*(int*)a + 1;
	}

	/// <summary>
	/// Words at bytes 8 and 12 are the begin and end of a short buffer, so the count is the byte
	/// distance halved. For example, begin 0x1000 and end 0x1006 give 3. An unallocated buffer
	/// (begin 0) gives 0.
	/// </summary>
	internal static unsafe uint cqt(std.mc* a)
	{
		uint first = (uint)(*((int*)a + 2));
		return (uint)((first != 0) ? (*((int*)a + 3) - (int)first >> 1) : 0);
	}

	/// <summary>
	/// After cyj runs on the pair, the two iterators are unequal when their words at byte 8 differ.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool cqu(std.jx* a, std.jx* _Right)
	{
		cyj(a, _Right);
		return unchecked((byte)((*((int*)a + 2) != *((int*)_Right + 2)) ? 1u : 0u) != 0);
	}

	/// <summary>
	/// Delegates to dbk with a viewed as CGAL.ks and the gt argument passed along.
	/// </summary>
	internal static unsafe CGAL.ko* crb(CGAL.ko* a, CGAL.mi* gt)
	{
		dbk((CGAL.ks*)a, gt);
		return a;
	}

	internal static unsafe CGAL.mi* crc(CGAL.mi* a)
	{
		return a;
	}

	/// <summary>
	/// Reads the handle's word as the address of a CGAL.mj record. crq then locates the ku 4 bytes
	/// into that record.
	/// </summary>
	internal static unsafe CGAL.mj* crd(CGAL.kw.Vertex_handle* a)
	{
		return (CGAL.mj*)*(int*)a;
	}

	[SpecialName]
	internal static unsafe CGAL.CGALi.mk* cre(CGAL.CGALi.mk* a, CGAL.CGALi.mk* it)
	{
		*(int*)a = *(int*)it;
		return a;
	}

	internal static unsafe _myPoint* crg(std.kp.kr* a)
	{
		return cvs((std.kp.kq*)a);
	}

	internal static unsafe _myPoint* crh(std.kp.kr* a)
	{
		return cvs((std.kp.kq*)a);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool crk(std.kp.kq* a, std.kp.kq* _Right)
	{
		cym(a, _Right);
		return unchecked((byte)((*((int*)a + 2) != *((int*)_Right + 2)) ? 1u : 0u) != 0);
	}

	internal static unsafe CGAL.ks.Finite_faces_iterator* crl(CGAL.ks.Finite_faces_iterator* a)
	{
		*(int*)a = 0;
		*((int*)a + 1) = 0;
		return a;
	}

	/// <summary>
	/// Returns the second word of the kv, whereas cvu reads the first word of an mm.
	/// </summary>
	internal static unsafe CGAL.kt* crn(CGAL.kv* a)
	{
		return (CGAL.kt*)*((int*)a + 1);
	}

	[SpecialName]
	internal static unsafe CGAL.CGALi.mm* cro(CGAL.CGALi.mm* a, CGAL.CGALi.mm* it)
	{
		*(int*)a = *(int*)it;
		return a;
	}

	internal static unsafe CGAL.CGALi.mm* crp(CGAL.CGALi.mm* a, CGAL.CGALi.mm* it)
	{
		*(int*)a = *(int*)it;
		return a;
	}

	internal static unsafe CGAL.ku* crq(CGAL.mj* a)
	{
		return (CGAL.ku*)((nint)a + 4);
	}

	/// <summary>
	/// Returns the int at byte 20 as unsigned.
	/// </summary>
	internal static unsafe uint crv(std.kl* a)
	{
		return (uint)(*((int*)a + 5));
	}

	internal static unsafe CGAL.ku* csr(std.lk.lo* a)
	{
		return cwu((std.lk.lm*)a);
	}

	internal static unsafe CGAL.ku* css(std.lk.lo* a)
	{
		return cwu((std.lk.lm*)a);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool csu(std.lk.lm* a, std.lk.lm* _Right)
	{
		czl(a, _Right);
		return unchecked((byte)((*((int*)a + 2) != *((int*)_Right + 2)) ? 1u : 0u) != 0);
	}

	internal static unsafe _direction* csw(std.ls.lv* a)
	{
		return cww((std.ls.lu*)a);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool csy(std.ls.lu* a, std.ls.lu* _Right)
	{
		czn(a, _Right);
		return unchecked((byte)((*((int*)a + 2) != *((int*)_Right + 2)) ? 1u : 0u) != 0);
	}

	internal static unsafe ListOfPoints** cta(std.kl.kn* a)
	{
		return cwy((std.kl.km*)a);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ctc(std.kl.km* a, std.kl.km* _Right)
	{
		czq(a, _Right);
		return unchecked((byte)((*((int*)a + 2) != *((int*)_Right + 2)) ? 1u : 0u) != 0);
	}

	/// <summary>
	/// Passes the object to jaq as its std._Container_base. ctd, cte, ctg, cth, cti, ctj, ctl, ctn,
	/// cto, ctr, ctt, ctu and ctv all share this body.
	/// </summary>
	internal static unsafe void ctd(std.mu* a)
	{
		jaq((std._Container_base*)a);
	}

	internal static unsafe void cte(std.mv* a)
	{
		jaq((std._Container_base*)a);
	}

	[SpecialName]
	internal static unsafe std.ju.iterator* ctf(std.ju.iterator* a, std.ju.iterator* b)
	{
		cma((std.ju.const_iterator*)a, (std.ju.const_iterator*)b);
		return a;
	}

	internal static unsafe void ctg(std.mz* a)
	{
		jaq((std._Container_base*)a);
	}

	[SpecialName]
	internal static unsafe std.kp.kr* crf(std.kp.kr* a, std.kp.kr* b)
	{
		ctk((std.kp.kq*)a, (std.kp.kq*)b);
		return a;
	}

	internal static unsafe void cth(std.ne* a)
	{
		jaq((std._Container_base*)a);
	}

	internal static unsafe void cti(std.nj* a)
	{
		jaq((std._Container_base*)a);
	}

	[SpecialName]
	internal static unsafe std.ls.lv* csv(std.ls.lv* a, std.ls.lv* b)
	{
		ctp((std.ls.lu*)a, (std.ls.lu*)b);
		return a;
	}

	[SpecialName]
	internal static unsafe std.kl.kn* csz(std.kl.kn* a, std.kl.kn* b)
	{
		ctq((std.kl.km*)a, (std.kl.km*)b);
		return a;
	}

	internal static unsafe void ctj(std.nk* a)
	{
		jaq((std._Container_base*)a);
	}

	internal static unsafe void ctl(std.nl* a)
	{
		jaq((std._Container_base*)a);
	}

	internal static unsafe void ctn(std.nn* a)
	{
		jaq((std._Container_base*)a);
	}

	internal static unsafe void cto(std.no* a)
	{
		jaq((std._Container_base*)a);
	}

	internal static unsafe void ctr(std.np* a)
	{
		jaq((std._Container_base*)a);
	}

	internal static unsafe void ctt(std.nq* a)
	{
		jaq((std._Container_base*)a);
	}

	internal static unsafe void ctu(std.ns* a)
	{
		jaq((std._Container_base*)a);
	}

	internal static unsafe void ctv(std.nt* a)
	{
		jaq((std._Container_base*)a);
	}

	/// <summary>
	/// The functor-getters cty through cug and cxm ignore a and return the b the caller supplied.
	/// </summary>
	internal static unsafe CGAL.CartesianKernelFunctors.og* cty(CGAL.nv* a, CGAL.CartesianKernelFunctors.og* b)
	{
		return b;
	}

	internal static unsafe CGAL.CartesianKernelFunctors.oh* ctz(CGAL.nv* a, CGAL.CartesianKernelFunctors.oh* b)
	{
		return b;
	}

	internal static unsafe CGAL.CommonKernelFunctors.oj* cua(CGAL.nv* a, CGAL.CommonKernelFunctors.oj* b)
	{
		return b;
	}

	internal static unsafe CGAL.CommonKernelFunctors.ok* cub(CGAL.nv* a, CGAL.CommonKernelFunctors.ok* b)
	{
		return b;
	}

	internal static unsafe CGAL.CartesianKernelFunctors.ol* cuc(CGAL.nv* a, CGAL.CartesianKernelFunctors.ol* b)
	{
		return b;
	}

	internal static unsafe CGAL.CommonKernelFunctors.om* cud(CGAL.nv* a, CGAL.CommonKernelFunctors.om* b)
	{
		return b;
	}

	internal static unsafe CGAL.CartesianKernelFunctors.oo* cue(CGAL.nv* a, CGAL.CartesianKernelFunctors.oo* b)
	{
		return b;
	}

	internal static unsafe CGAL.CommonKernelFunctors.op* cuf(CGAL.nv* a, CGAL.CommonKernelFunctors.op* b)
	{
		return b;
	}

	internal static unsafe CGAL.CommonKernelFunctors.oq* cug(CGAL.nv* a, CGAL.CommonKernelFunctors.oq* b)
	{
		return b;
	}

	/// <summary>
	/// Swaps the RefCounted pointers of a and h without touching any count: a takes h's pointer and
	/// h takes a's old one.
	/// </summary>
	internal static unsafe void cui(CGAL.ma* a, CGAL.ma* h)
	{
		CGAL.ma.RefCounted* ptr = (CGAL.ma.RefCounted*)*(int*)a;
		*(int*)a = *(int*)h;
		*(int*)h = (int)ptr;
	}

	/// <summary>
	/// The size argument is ignored; the block is freed with delete.
	/// </summary>
	internal static unsafe void cuj(std.os* a, CGAL.ma.RefCounted* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Does nothing, so the RefCounted record's contents are left as they are.
	/// </summary>
	internal static unsafe void cuk(std.os* a, CGAL.ma.RefCounted* _Ptr)
	{
	}

	/// <summary>
	/// Same as x and y on ku; the functor argument is not read.
	/// </summary>
	internal static unsafe float* cul(CGAL.CartesianKernelFunctors.ot* a, CGAL.ku* p)
	{
		return (float*)*(int*)p;
	}

	internal static unsafe float* cum(CGAL.CartesianKernelFunctors.ou* a, CGAL.ku* p)
	{
		return (float*)*(int*)p + 1;
	}

	internal static unsafe float* cun(CGAL.CartesianKernelFunctors.og* a, CGAL.lf* d)
	{
		return (float*)*(int*)d;
	}

	internal static unsafe float* cuo(CGAL.CartesianKernelFunctors.oh* a, CGAL.lf* d)
	{
		return (float*)*(int*)d + 1;
	}

	/// <summary>
	/// A node's first word is a link, so the node address doubles as the address of that link. cxs
	/// returns the second link at byte 4 and cxt the _myPoint at byte 8.
	/// </summary>
	internal static unsafe std.np._Node** cup(std.np._Node* _Pnode)
	{
		return (std.np._Node**)((void*)_Pnode);
	}

	/// <summary>
	/// cxu runs first, while the block at byte 16 still exists. The block is then freed and its
	/// word zeroed so that it no longer holds the freed address. cuv, cvz and cwr follow the same
	/// order.
	/// </summary>
	internal static unsafe void cur(std.kp* a)
	{
		cxu(a);
		delete((void*)*(int*)((nint)a + 16));
		*((int*)a + 4) = 0;
	}

	/// <summary>
	/// Like cvb, cwb, cws, cxv, cyr and cze, this ignores the allocator argument and only calls jap
	/// on the container base.
	/// </summary>
	internal static unsafe std.mu* cus(std.mu* a, std.mq* _Al)
	{
		jap((std._Container_base*)a);
		return a;
	}

	/// <summary>
	/// Returns a unchanged; b is not read.
	/// </summary>
	[SpecialName]
	internal static unsafe std.mq* cut(std.mq* a, std.mq* b)
	{
		return a;
	}

	internal static unsafe std.nq._Node** cuu(std.nq._Node* _Pnode)
	{
		return (std.nq._Node**)((void*)_Pnode);
	}

	internal static unsafe void cuv(std.ls* a)
	{
		cyc(a);
		delete((void*)*(int*)((nint)a + 16));
		*((int*)a + 4) = 0;
	}

	/// <summary>
	/// All three buffer words are cleared first, so a zero capacity returns false and leaves an
	/// empty buffer. A request above int.MaxValue calls cyh before allocating. Otherwise begin and
	/// end both point at the new array and the end-of-storage word at byte 16 is array +
	/// capacity*2; a capacity of 5 at 0x2000 gives 0x200A.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool cuy(std.mc* a, uint _Capacity)
	{
		*((int*)a + 2) = 0;
		*((int*)a + 3) = 0;
		*((int*)a + 4) = 0;
		if (_Capacity == 0)
		{
			return false;
		}
		if (2147483647u < _Capacity)
		{
			cyh();
		}
		short* array = cyi((std.mx*)((nint)a + 4), _Capacity);
		*((int*)a + 2) = (int)array;
		*((int*)a + 3) = (int)array;
		*((int*)a + 4) = (int)((int)_Capacity * 2 + (nint)array);
		return true;
	}

	internal static unsafe void cuz(std.mc* a, short* _First, short* _Last)
	{
	}

	/// <summary>
	/// jar and delete run only when a buffer exists, but the three words are zeroed in either case,
	/// so a second call does nothing.
	/// </summary>
	internal static unsafe void cva(std.mc* a)
	{
		if (*((int*)a + 2) != 0)
		{
			jar((std._Container_base*)a);
			delete((void*)*(int*)((nint)a + 8));
		}
		*((int*)a + 2) = 0;
		*((int*)a + 3) = 0;
		*((int*)a + 4) = 0;
	}

	internal static unsafe std.mz* cvb(std.mz* a, std.mx* _Al)
	{
		jap((std._Container_base*)a);
		return a;
	}

	[SpecialName]
	internal static unsafe std.mx* cvc(std.mx* a, std.mx* b)
	{
		return a;
	}

	internal static unsafe void cvd(std.mx* a, short* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Distance in shorts: the signed byte difference at byte 8 is halved by an arithmetic shift,
	/// so 0x100C minus 0x1004 gives 4 and the reverse gives -4.
	/// </summary>
	internal static unsafe int cvf(std.jx* a, std.jx* _Right)
	{
		cyj(a, _Right);
		return *((int*)a + 2) - *((int*)_Right + 2) >> 1;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool cvg(std.jx* a, std.jx* _Right)
	{
		cyj(a, _Right);
		return unchecked((byte)((*((int*)a + 2) == *((int*)_Right + 2)) ? 1u : 0u) != 0);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool cvh(std.jx* a, std.jx* _Right)
	{
		cyj(a, _Right);
		// Orders by the word at byte 8 compared as unsigned addresses.
		return unchecked((byte)(((uint)*((int*)a + 2) < (uint)*((int*)_Right + 2)) ? 1u : 0u) != 0);
	}

	internal static unsafe void cvj(std.pb* a, CGAL.md.RefCounted* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Clears the mpz at the start of the record in place; cvn does the same and cvq clears an mpq.
	/// </summary>
	internal static unsafe void cvk(std.pb* a, CGAL.md.RefCounted* _Ptr)
	{
		__gmpz_clear((__mpz_struct*)_Ptr);
	}

	internal static unsafe void cvm(std.pc* a, CGAL.me.RefCounted* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe void cvn(std.pc* a, CGAL.me.RefCounted* _Ptr)
	{
		__gmpz_clear((__mpz_struct*)_Ptr);
	}

	internal static unsafe void cvp(std.pd* a, CGAL.mf.RefCounted* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe void cvq(std.pd* a, CGAL.mf.RefCounted* _Ptr)
	{
		__gmpq_clear((__mpq_struct*)_Ptr);
	}

	internal static unsafe CGAL.mj* cvr(CGAL.CGALi.mk* a)
	{
		return (CGAL.mj*)*(int*)a;
	}

	/// <summary>
	/// Builds the iterator from a node and its owning list through ctk; the csv and csz overloads
	/// do the same through ctp and ctq.
	/// </summary>
	internal static unsafe std.kp.kr* crf(std.kp.kr* a, std.np._Node* _Pnode, std.kp* _Plist)
	{
		ctk((std.kp.kq*)a, _Pnode, _Plist);
		return a;
	}

	internal static unsafe std.kp.kr* cri(std.kp.kr* a)
	{
		cyk((std.kp.kq*)a);
		return a;
	}

	internal static unsafe std.kp.kr* crj(std.kp.kr* a)
	{
		cyl((std.kp.kq*)a);
		return a;
	}

	/// <summary>
	/// The equality twin of crk: the same cym call, then the words at byte 8 must match.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool cvt(std.kp.kq* a, std.kp.kq* _Right)
	{
		cym(a, _Right);
		return unchecked((byte)((*((int*)a + 2) == *((int*)_Right + 2)) ? 1u : 0u) != 0);
	}

	internal static unsafe CGAL.ks.Finite_faces_iterator* crm(CGAL.ks.Finite_faces_iterator* a)
	{
		cyn((CGAL.kv*)a);
		return a;
	}

	internal static unsafe CGAL.kv* ctm(CGAL.kv* a)
	{
		*(int*)a = 0;
		*((int*)a + 1) = 0;
		return a;
	}

	internal static unsafe CGAL.kt* cvu(CGAL.CGALi.mm* a)
	{
		return (CGAL.kt*)*(int*)a;
	}

	/// <summary>
	/// In std.ns nodes the first link is at byte 0, the second at byte 4, and the ListOfPoints
	/// pointer returned by cyp is at byte 8.
	/// </summary>
	internal static unsafe std.ns._Node** cvv(std.ns._Node* _Pnode)
	{
		return (std.ns._Node**)((void*)_Pnode);
	}

	internal static unsafe std.ns._Node** cvw(std.ns._Node* _Pnode)
	{
		return (std.ns._Node**)((nint)_Pnode + 4);
	}

	internal static unsafe void cvz(std.kl* a)
	{
		crx(a);
		delete((void*)*(int*)((nint)a + 16));
		*((int*)a + 4) = 0;
	}

	internal static unsafe std.ne* cwb(std.ne* a, std.na* _Al)
	{
		jap((std._Container_base*)a);
		return a;
	}

	internal static unsafe std.na* cwc(std.na* a)
	{
		return a;
	}

	[SpecialName]
	internal static unsafe std.na* cwc(std.na* a, std.na* b)
	{
		return a;
	}

	internal static unsafe void cwd(std.pe* a, std.ns._Node* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe void cwe(std.pe* a, std.ns._Node* _Ptr)
	{
	}

	internal static unsafe void cwi(CGAL.mo* a, CGAL.mo* h)
	{
		CGAL.mo.RefCounted* ptr = (CGAL.mo.RefCounted*)*(int*)a;
		*(int*)a = *(int*)h;
		*(int*)h = (int)ptr;
	}

	internal static unsafe void cwj(std.pf* a, CGAL.mo.RefCounted* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe void cwk(std.pf* a, CGAL.mo.RefCounted* _Ptr)
	{
	}

	internal static unsafe void cwm(std.pg* a, CGAL.mp.RefCounted* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe void cwn(std.pg* a, CGAL.mp.RefCounted* _Ptr)
	{
		// Clears the record through dem rather than freeing it; cwm does the freeing.
		dem((CGAL.qh*)_Ptr);
	}

	internal static unsafe std.nt._Node** cwo(std.nt._Node* _Pnode)
	{
		return (std.nt._Node**)((void*)_Pnode);
	}

	internal static unsafe void cwr(std.lk* a)
	{
		czc(a);
		delete((void*)*(int*)((nint)a + 16));
		*((int*)a + 4) = 0;
	}

	internal static unsafe std.nj* cws(std.nj* a, std.nf* _Al)
	{
		jap((std._Container_base*)a);
		return a;
	}

	internal static unsafe std.nf* cwt(std.nf* a)
	{
		return a;
	}

	[SpecialName]
	internal static unsafe std.nf* cwt(std.nf* a, std.nf* b)
	{
		return a;
	}

	internal static unsafe std.lk.lo* cpj(std.lk.lo* a, std.nt._Node* _Pnode, std.lk* _Plist)
	{
		cps((std.lk.lm*)a, _Pnode, _Plist);
		return a;
	}

	internal static unsafe std.lk.lo* cst(std.lk.lo* a)
	{
		czj((std.lk.lm*)a);
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool cwv(std.lk.lm* a, std.lk.lm* _Right)
	{
		czl(a, _Right);
		return unchecked((byte)((*((int*)a + 2) == *((int*)_Right + 2)) ? 1u : 0u) != 0);
	}

	internal static unsafe std.ls.lv* csv(std.ls.lv* a, std.nq._Node* _Pnode, std.ls* _Plist)
	{
		ctp((std.ls.lu*)a, _Pnode, _Plist);
		return a;
	}

	internal static unsafe std.ls.lv* csx(std.ls.lv* a)
	{
		czm((std.ls.lu*)a);
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool cwx(std.ls.lu* a, std.ls.lu* _Right)
	{
		czn(a, _Right);
		return unchecked((byte)((*((int*)a + 2) == *((int*)_Right + 2)) ? 1u : 0u) != 0);
	}

	internal static unsafe std.kl.kn* csz(std.kl.kn* a, std.ns._Node* _Pnode, std.kl* _Plist)
	{
		ctq((std.kl.km*)a, _Pnode, _Plist);
		return a;
	}

	internal static unsafe std.kl.kn* ctb(std.kl.kn* a)
	{
		czo((std.kl.km*)a);
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool cwz(std.kl.km* a, std.kl.km* _Right)
	{
		czq(a, _Right);
		return unchecked((byte)((*((int*)a + 2) == *((int*)_Right + 2)) ? 1u : 0u) != 0);
	}

	internal static unsafe CGAL.CartesianKernelFunctors.pi* cxc(CGAL.CartesianKernelFunctors.pi* a)
	{
		return a;
	}

	/// <summary>
	/// Zero both words of the pair; cpz, ctw and ctx are identical for their own types.
	/// </summary>
	internal static unsafe std.ky* cts(std.ky* a)
	{
		*(int*)a = 0;
		*((int*)a + 1) = 0;
		return a;
	}

	internal static unsafe std.lw* cpz(std.lw* a)
	{
		*(int*)a = 0;
		*((int*)a + 1) = 0;
		return a;
	}

	internal static unsafe std.lx* ctw(std.lx* a)
	{
		*(int*)a = 0;
		*((int*)a + 1) = 0;
		return a;
	}

	internal static unsafe std.ly* ctx(std.ly* a)
	{
		*(int*)a = 0;
		*((int*)a + 1) = 0;
		return a;
	}

	/// <summary>
	/// Reinterprets the same memory, so x and y on the result read exactly what they read on the
	/// ku.
	/// </summary>
	internal static unsafe CGAL.kx* cxl(CGAL.ku* a)
	{
		return (CGAL.kx*)a;
	}

	internal static unsafe CGAL.CartesianKernelFunctors.pl* cxm(CGAL.nv* a, CGAL.CartesianKernelFunctors.pl* b)
	{
		return b;
	}

	internal static unsafe float* x(CGAL.kx* a)
	{
		return (float*)*(int*)a;
	}

	internal static unsafe float* y(CGAL.kx* a)
	{
		return (float*)*(int*)a + 1;
	}

	internal static unsafe CGAL.lg* cxp(CGAL.lf* a)
	{
		return (CGAL.lg*)a;
	}

	internal static unsafe float* dx(CGAL.lg* a)
	{
		return (float*)*(int*)a;
	}

	internal static unsafe float* dy(CGAL.lg* a)
	{
		return (float*)*(int*)a + 1;
	}

	internal static unsafe std.np._Node** cxs(std.np._Node* _Pnode)
	{
		return (std.np._Node**)((nint)_Pnode + 4);
	}

	internal static unsafe _myPoint* cxt(std.np._Node* _Pnode)
	{
		return (_myPoint*)((nint)_Pnode + 8);
	}

	internal static unsafe std.nk* cxv(std.nk* a, std.mq* _Al)
	{
		jap((std._Container_base*)a);
		return a;
	}

	internal static unsafe void cxw(std.pm* a, std.np._Node* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Stores the node address only when the slot pointer is non-null; cyt and czh behave the same
	/// way.
	/// </summary>
	internal static unsafe void cxy(std.pn* a, std.np._Node** _Ptr, std.np._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(int*)_Ptr = *(int*)_Val;
		}
	}

	internal static unsafe void cxz(std.pn* a, std.np._Node** _Ptr)
	{
	}

	/// <summary>
	/// std.nq nodes keep their second link at byte 4 and their _direction at byte 8.
	/// </summary>
	internal static unsafe std.nq._Node** cya(std.nq._Node* _Pnode)
	{
		return (std.nq._Node**)((nint)_Pnode + 4);
	}

	internal static unsafe _direction* cyb(std.nq._Node* _Pnode)
	{
		return (_direction*)((nint)_Pnode + 8);
	}

	internal static unsafe void cyd(std.po* a, std.nq._Node* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe void cye(std.pp* a, std.nq._Node** _Ptr)
	{
	}

	[SpecialName]
	internal static unsafe std.ov* cyf(std.ov* a, std.ov* b)
	{
		return a;
	}

	/// <summary>
	/// Returns the same bound that cuy tests before allocating.
	/// </summary>
	internal static unsafe uint cyg(std.mc* a)
	{
		return 2147483647u;
	}

	internal static unsafe CGAL.CGALi.mm* cro(CGAL.CGALi.mm* a)
	{
		*(int*)a = 0;
		return a;
	}

	internal static unsafe CGAL.ks.Infinite_tester* cyo(CGAL.ks.Infinite_tester* a)
	{
		return a;
	}

	/// <summary>
	/// Returns a slot holding a ListOfPoints pointer rather than the object itself, so the node
	/// stores only the address.
	/// </summary>
	internal static unsafe ListOfPoints** cyp(std.ns._Node* _Pnode)
	{
		return (ListOfPoints**)((nint)_Pnode + 8);
	}

	internal static unsafe std.nn* cyr(std.nn* a, std.na* _Al)
	{
		jap((std._Container_base*)a);
		return a;
	}

	internal static unsafe void cyt(std.ps* a, std.ns._Node** _Ptr, std.ns._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(int*)_Ptr = *(int*)_Val;
		}
	}

	internal static unsafe void cyu(std.ps* a, std.ns._Node** _Ptr)
	{
	}

	/// <summary>
	/// std.nt nodes keep their second link at byte 4 and a ku at byte 8.
	/// </summary>
	internal static unsafe std.nt._Node** cza(std.nt._Node* _Pnode)
	{
		return (std.nt._Node**)((nint)_Pnode + 4);
	}

	internal static unsafe CGAL.ku* czb(std.nt._Node* _Pnode)
	{
		return (CGAL.ku*)((nint)_Pnode + 8);
	}

	internal static unsafe std.no* cze(std.no* a, std.nf* _Al)
	{
		jap((std._Container_base*)a);
		return a;
	}

	internal static unsafe void czf(std.pu* a, std.nt._Node* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe void czh(std.pv* a, std.nt._Node** _Ptr, std.nt._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(int*)_Ptr = *(int*)_Val;
		}
	}

	internal static unsafe void czi(std.pv* a, std.nt._Node** _Ptr)
	{
	}

	/// <summary>
	/// Reads the node address at byte 8, which is the same word that csu and cwv compare.
	/// </summary>
	internal static unsafe std.nt._Node* czk(std.lk.lm* a)
	{
		return (std.nt._Node*)*(int*)((nint)a + 8);
	}

	internal static unsafe std.ns._Node* czp(std.kl.km* a)
	{
		return (std.ns._Node*)*(int*)((nint)a + 8);
	}
}
