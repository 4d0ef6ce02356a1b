/*
 * Checks Module1's reference-counted handles and the linked lists that hold them, on blocks built
 * by Native. Handles are judged by the count word in each rep. List copy, assignment, swap, clear
 * and teardown are judged by walking the result with the module's iterator calls, by the counts of
 * shared reps, and by freed blocks coming back from the next New of their size.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Library_CYLARIA;
using Xunit;
using static Library_CYLARIA.Module1;

public unsafe class HandlePathStateTests
{
	/// <summary>
	/// R makes an sz-byte block with the count n at offset at, and gives its address as a 32-bit
	/// word that a handle can hold.
	/// </summary>
	static int R(int sz, int at, int n) { byte* p = Native.New(sz); *(int*)(p + at) = n; return (int)p; }
	static bool Freed(void* p, int sz) => Native.New(sz) == p;
	static int C(int rep) => *(int*)(rep + 8);
	static int N(void* l) => *(int*)((byte*)l + 20);
	static int F(void* l) => *(int*)*(int*)((byte*)l + 16);
	/// <summary>
	/// Rep follows i next links from the first node and reads the handle at offset 8, where the
	/// node's payload starts; Rep(l, 1) is the second element's handle.
	/// </summary>
	static int Rep(void* l, int i) { int n = F(l); while (i-- > 0) n = *(int*)n; return *(int*)(n + 8); }
	static byte* At(int sz, byte* l) { byte* p = Native.New(sz); Buffer.MemoryCopy(l, p, 24, 24); return p; }
	static byte* Junk(int sz) { byte* p = Native.New(sz); for (int i = 0; i < sz; i++) p[i] = 0xAB; return p; }
	/// <summary>
	/// States gives a state: n at offset 0, and from offset 4 a list of n 52-byte elements whose 13
	/// words are 100 * i + w, so element 1 holds 100 to 112.
	/// </summary>
	static byte* States(int n)
	{
		byte* l = Native.List(52);
		for (int i = 0; i < n; i++) { int* s = (int*)Native.Append(l, 52); for (int w = 0; w < 13; w++) s[w] = 100 * i + w; }
		byte* e = Native.New(28);
		*(int*)e = n;
		Buffer.MemoryCopy(l, e + 4, 24, 24);
		return e;
	}
	/// <summary>
	/// Same walks both lists in step and wants equal words, equal leading counts, y's element count
	/// and the end reached; one step back from the end then gives the last element, whose word 12
	/// is 100 * (k - 1) + 12.
	/// </summary>
	static void Same(byte* x, byte* y)
	{
		var l = (std.aps*)(x + 4);
		var i = (std.aps.apu*)Native.New(12); var j = (std.aps.apu*)Native.New(12); var end = (std.aps.apu*)Native.New(12);
		iit(end, (std.aqc._Node*)Native.Head((byte*)l), l);
		iit(i, (std.aqc._Node*)F(l), l);
		iit(j, (std.aqc._Node*)F(y + 4), (std.aps*)(y + 4));
		int k = 0;
		for (; ija((std.aps.apt*)i, (std.aps.apt*)end); ijb(i), ijb(j), k++)
			for (int w = 0; w < 13; w++) Assert.Equal(((int*)iqw(j))[w], ((int*)iqv(i))[w]);
		Assert.Equal(*(int*)y, *(int*)x); Assert.Equal(N(y + 4), k); Assert.True(ijf((std.aps.apt*)i, (std.aps.apt*)end));
		ijh(i);
		Assert.Equal(100 * (k - 1) + 12, ((int*)iqv(i))[12]);
	}

	[Theory]
	[InlineData(0, 8)]
	[InlineData(1, 12)]
	[InlineData(2, 4)]
	public void AssignCountsAndFrees(int k, int at)
	{
		// k picks one of three handle types whose count sits at offset at; A starts with two
		// holders, a and c, and B with one, b.
		int sz = 3000 + 8 * k, A = R(sz, at, 2), B = R(sz, at, 1);
		int* a = (int*)Native.New(4), c = (int*)Native.New(4), b = (int*)Native.New(4), z = (int*)Native.New(4);
		*a = *c = A; *b = B;
		void Set(int* x, int* y) { if (k == 0) cnu((CGAL.ku*)x, (CGAL.ku*)y); else if (k == 1) coc((CGAL.ld*)x, (CGAL.ld*)y); else cog((CGAL.Object*)x, (CGAL.Object*)y); }
		Set(b, b);
		Assert.NotEqual(B, (int)Native.New(sz));
		// Assigning b to a moves a from A (2 to 1) onto B (1 to 2); assigning b to c then leaves A
		// with no holder, which frees it.
		Set(a, b);
		Assert.Equal(1, *(int*)(A + at)); Assert.Equal(B, *a); Assert.Equal(2, *(int*)(B + at));
		Set(c, b);
		Assert.Equal(B, *c); Assert.True(Freed((void*)A, sz));
		// z starts as a null handle word and takes B without touching any other rep, leaving B
		// with four holders.
		Set(a, a); Set(z, b);
		Assert.Equal(B, *a); Assert.Equal(B, *z); Assert.Equal(4, *(int*)(B + at));
	}

	[Fact]
	public void PointCopyAndSwap()
	{
		int* a = Native.Handle(1, 2), b = Native.Handle(3, 4), c = Native.Handle(5, 6);
		((float*)a)[1] = 7; ((float*)b)[1] = 8;
		int A = *a, B = *b, Cc = *c;
		// Each copy takes b's handle and the float after it, 8, so B goes from 1 to 3 holders.
		cos((_myPoint*)c, (_myPoint*)b); cpc((_direction*)a, (_direction*)b);
		Assert.Equal(B, *a); Assert.Equal(B, *c); Assert.Equal(3, C(B)); Assert.Equal(8f, ((float*)a)[1]); Assert.Equal(8f, ((float*)c)[1]);
		*a = A; *b = Cc;
		cui((CGAL.ma*)a, (CGAL.ma*)b);
		Assert.Equal(Cc, *a); Assert.Equal(A, *b); Assert.Equal(3, C(B));
		cwi((CGAL.mo*)a, (CGAL.mo*)b);
		Assert.Equal(A, *a); Assert.Equal(Cc, *b);
	}

	[DllImport("libgmp.so.10")] static extern void __gmpz_init_set_si(void* z, long v);
	[DllImport("libgmp.so.10")] static extern void __gmpq_init(void* q);
	[DllImport("libgmp.so.10")] static extern void __gmpq_set_si(void* q, long n, ulong d);
	[DllImport("libgmp.so.10")] static extern void __gmp_get_memory_functions(out IntPtr a, out IntPtr r, out IntPtr f);
	[DllImport("libgmp.so.10")] static extern void __gmp_set_memory_functions(IntPtr a, IntPtr r, IntPtr f);
	delegate void FreeFn(IntPtr p, UIntPtr n);

	[Theory]
	[InlineData(0)]
	[InlineData(1)]
	[InlineData(2)]
	[InlineData(3)]
	public void GmpRepsReleased(int k)
	{
		byte* v = Native.New(40);
		// The mpz value, or the mpq value -7/3, keeps a limb pointer at offset 8 of each mpz part:
		// offset 8 for the value or numerator, and 24 for the denominator.
		if (k < 2) __gmpz_init_set_si(v, -123456789); else { __gmpq_init(v); __gmpq_set_si(v, -7, 3); }
		long[] limbs = k < 2 ? new[] { *(long*)(v + 8) } : new[] { *(long*)(v + 8), *(long*)(v + 24) };
		__gmp_get_memory_functions(out var al, out var re, out var fr);
		var free = Marshal.GetDelegateForFunctionPointer<FreeFn>(fr);
		var seen = new List<long>();
		FreeFn hook = (p, n) => { lock (seen) seen.Add((long)p); free(p, n); };
		__gmp_set_memory_functions(al, re, Marshal.GetFunctionPointerForDelegate(hook));
		// The finally block puts GMP's functions back and keeps the delegate alive until then,
		// since GMP holds only its function pointer.
		try
		{
			if (k == 0) cvk(null, (CGAL.md.RefCounted*)v);
			else if (k == 1) cmm((CGAL.Gmpz_rep*)v);
			else if (k == 2) cvq(null, (CGAL.mf.RefCounted*)v);
			else cms((CGAL.Gmpq_rep*)v);
		}
		finally { __gmp_set_memory_functions(al, re, fr); GC.KeepAlive(hook); }
		foreach (long l in limbs) Assert.Contains(l, seen);
	}

	[Fact]
	public void PathCursorCopyWalkClear()
	{
		byte* a = At(40, Native.Points(1, 2, .5f, 3, 4, 1.5f, 5, 6, 2.5f));
		var p = (ListOfPoints*)a;
		// The cursor at offset 28 stops at both ends: three steps forward from 0 give 2, the last
		// index, and three steps back give 0.
		next(p); next(p); next(p);
		Assert.Equal(2, *(int*)(a + 28));
		previous(p); previous(p); previous(p);
		Assert.Equal(0, *(int*)(a + 28));
		next(p); reset(p);
		Assert.Equal(0, *(int*)(a + 28));
		setRepe(p, true); ivd(p, 9); next(p); a[36] = 1;
		Assert.Equal(1, a[24]); Assert.Equal(9, ivc(p)); Assert.Equal(3, size(p));
		// b starts zeroed, with no list head; coh must give it a's bytes 24 to 39 and a node chain
		// of its own.
		byte* b = Native.New(4040);
		coh((ListOfPoints*)b, p);
		for (int f = 24; f < 40; f++) Assert.Equal(a[f], b[f]);
		Assert.NotEqual(Native.Head(a), Native.Head(b));
		var it = (std.kp.kr*)Junk(16); var end = (std.kp.kr*)Native.New(12);
		crf(end, (std.np._Node*)Native.Head(b), (std.kp*)b);
		int i = 0;
		// Each copied node shares a's rep, which now has two holders, and keeps its float .5 + i.
		for (crf(it, (std.np._Node*)F(b), (std.kp*)b); crk((std.kp.kq*)it, (std.kp.kq*)end); cri(it), i++)
		{
			Assert.Equal(Rep(a, i), *(int*)crg(it)); Assert.Equal(2, C(Rep(a, i))); Assert.Equal(.5f + i, ((float*)crg(it))[1]);
		}
		Assert.Equal(3, i);
		crj(it); crj(it);
		Assert.Equal(3f, *(float*)*(int*)crh(it));
		clear((ListOfPoints*)b);
		Assert.Equal(0, N(b)); Assert.Equal(Native.Head(b), F(b)); Assert.Equal(1, C(Rep(a, 0)));
		ijr((ListOfPoints*)b, 1);
		Assert.True(Freed(b, 4040));
	}

	[Fact]
	public void PathAssignOverSelfAndDestroy()
	{
		byte* a = At(40, Native.Points(1, 2, 0, 3, 4, 0));
		byte* c = At(40, Native.Points(9, 9, 0));
		// X, in a block of its own size, replaces c's only rep, so its freeing can be told apart
		// from that of a 12-byte rep.
		int X = R(4048, 8, 1);
		*(int*)(F(c) + 8) = X;
		coh((ListOfPoints*)c, (ListOfPoints*)a);
		Assert.True(Freed((void*)X, 4048)); Assert.Equal(2, N(c)); Assert.Equal(Rep(a, 1), Rep(c, 1));
		coh((ListOfPoints*)c, (ListOfPoints*)c);
		Assert.Equal(2, N(c)); Assert.Equal(2, C(Rep(a, 0)));
		// Flag 0 tears down c's list, zeroing its head pointer and count, but leaves c allocated.
		ijr((ListOfPoints*)c, 0);
		Assert.Equal(0, *(int*)(c + 16)); Assert.Equal(0, N(c)); Assert.Equal(1, C(Rep(a, 0)));
	}

	[Fact]
	public void PathListsWalkAndCopyIntoNodes()
	{
		byte* a = At(40, Native.Points(1, 2, 0, 3, 4, 0));
		ivd((ListOfPoints*)a, 5);
		byte* L = Native.List(40);
		for (int n = 0; n < 2; n++)
		{
			byte* q = Native.Append(L, 40);
			// Each payload starts as junk, and ino must build there a copy of a whose iterator
			// word at offset 0 is zero.
			for (int f = 0; f < 40; f++) q[f] = 0xAB;
			ino(null, (ListOfPoints*)q, (ListOfPoints*)a);
		}
		Assert.Equal(2u, ikv((std.aqi*)L)); Assert.Equal(3, C(Rep(a, 1)));
		var it = (std.aqi.aqk*)Native.New(12); var end = (std.aqi.aqk*)Native.New(12);
		iky(end, (std.arf._Node*)Native.Head(L), (std.aqi*)L);
		int i = 0;
		for (iky(it, (std.arf._Node*)F(L), (std.aqi*)L); ilb((std.aqi.aqj*)it, (std.aqi.aqj*)end); ila(it), i++)
		{
			byte* q = (byte*)ikz(it);
			Assert.Equal(0, *(int*)q); Assert.Equal(2, size((ListOfPoints*)q)); Assert.Equal(5, ivc((ListOfPoints*)q)); Assert.Equal(Rep(a, 1), Rep(q, 1));
			// inu takes the node start, 8 bytes before the payload; once both copies are torn
			// down, a's rep is back to one holder.
			inu((std.arf._Node*)(q - 8));
		}
		Assert.Equal(2, i); Assert.True(imk((std.aqi.aqj*)it, (std.aqi.aqj*)end)); Assert.Equal(1, C(Rep(a, 1)));
		// K holds a raw pointer to a, and tearing K down with cvz must leave a's list as it was.
		byte* K = Native.List(4);
		*(int*)Native.Append(K, 4) = (int)a;
		var k = (std.kl.kn*)Native.New(12); var ke = (std.kl.kn*)Native.New(12);
		csz(ke, (std.ns._Node*)Native.Head(K), (std.kl*)K); csz(k, (std.ns._Node*)F(K), (std.kl*)K);
		Assert.Equal(1u, crv((std.kl*)K)); Assert.True(ctc((std.kl.km*)k, (std.kl.km*)ke)); Assert.Equal((int)a, (int)*cta(k));
		ctb(k);
		Assert.True(cwz((std.kl.km*)k, (std.kl.km*)ke));
		cvz((std.kl*)K);
		Assert.Equal(0, *(int*)(K + 16)); Assert.Equal(0, N(K)); Assert.Equal(2, size((ListOfPoints*)a));
	}

	[Fact]
	public void DirectionListsSwapCopyWalkClear()
	{
		var e = (std.ls*)Native.List(8); var a = (std.ls*)Native.Points(1, 0, .5f, 0, 1, 1.5f, -1, 0, 2.5f);
		Assert.True(itl(e)); Assert.False(itl(a)); Assert.Equal(3, size((ListOfDirections*)a)); Assert.Equal(3u, itg(a));
		int ha = Native.Head((byte*)a), he = Native.Head((byte*)e);
		int* r = Native.Iterator(a, F(a)), t = Native.Iterator(e, he);
		*(int*)a = (int)r; *(int*)e = (int)t;
		// The swap exchanges counts and head nodes, and each iterator follows its node: r, on a's
		// old first node, now names e, and t, on e's old head, now names a.
		itm(a, e);
		Assert.Equal(0, N(a)); Assert.Equal(3, N(e)); Assert.Equal(he, Native.Head((byte*)a)); Assert.Equal(ha, Native.Head((byte*)e));
		Assert.Equal((int)e, *r); Assert.Equal((int)r, *(int*)e); Assert.Equal((int)a, *t); Assert.Equal((int)t, *(int*)a);
		var c = (ListOfDirections*)At(4064, Native.Points(7, 7, 0));
		int X = R(4072, 8, 1);
		*(int*)(F(c) + 8) = X;
		ipt(c, (ListOfDirections*)e);
		Assert.True(Freed((void*)X, 4072)); Assert.Equal(3, N(c)); Assert.Equal(2, C(Rep(e, 2)));
		ipt(c, c);
		Assert.Equal(3, N(c));
		var j = (std.ls*)Junk(24);
		// Copying into junk must reset the iterator word and add j as a third holder of e's reps,
		// after e and c.
		iju((ListOfDirections*)j, (ListOfDirections*)e);
		Assert.Equal(0, *(int*)j); Assert.Equal(3, C(Rep(e, 0)));
		var it = (std.ls.lv*)Native.New(12); var end = (std.ls.lv*)Native.New(12);
		csv(end, (std.nq._Node*)Native.Head((byte*)j), j);
		int i = 0;
		for (csv(it, (std.nq._Node*)F(j), j); csy((std.ls.lu*)it, (std.ls.lu*)end); csx(it), i++)
		{
			Assert.Equal(Rep(e, i), *(int*)csw(it)); Assert.Equal(.5f + i, ((float*)iti(it))[1]);
		}
		Assert.Equal(3, i);
		ior(it); ior(it); ior(it);
		Assert.Equal(1f, *(float*)*(int*)csw(it));
		csv(end, (std.nq._Node*)F(j), j);
		Assert.True(cwx((std.ls.lu*)it, (std.ls.lu*)end));
		clear((ListOfDirections*)j);
		Assert.Equal(0, N(j)); Assert.Equal(Native.Head((byte*)j), F(j)); Assert.Equal(2, C(Rep(e, 0)));
		ijz(c, 1);
		Assert.True(Freed(c, 4064)); Assert.Equal(1, C(Rep(e, 0)));
	}

	[Fact]
	public void StatesCopyAssignDestroy()
	{
		byte* e = States(2), c = Native.New(4080), d = States(1);
		ise(null, (EstadoInflado*)c, (EstadoInflado*)e);
		ise(null, null, (EstadoInflado*)e);
		Assert.NotEqual(Native.Head(e + 4), Native.Head(c + 4));
		Same(c, e);
		ihc((EstadoInflado*)d, (EstadoInflado*)e); ihc((EstadoInflado*)e, (EstadoInflado*)e);
		Same(d, e);
		iqf((EstadoInflado*)c, 1);
		Assert.True(Freed(c, 4080));
		// Flag 0 only tears down d's list: the head pointer at offset 20 (offset 16 of the list at
		// 4) becomes 0.
		iqf((EstadoInflado*)d, 0);
		Assert.Equal(0, *(int*)(d + 20)); Assert.Equal(0, N(d + 4));
	}

	[Fact]
	public void StateAndInflatorListsWalk()
	{
		byte* e = States(2), L = Native.List(28);
		for (int n = 0; n < 3; n++) ise(null, (EstadoInflado*)Native.Append(L, 28), (EstadoInflado*)e);
		var it = (std.arq.art*)Native.New(12); var end = (std.arq.art*)Native.New(12);
		iqr(end, (std.asb._Node*)Native.Head(L), (std.arq*)L);
		int i = 0;
		for (iqr(it, (std.asb._Node*)F(L), (std.arq*)L); iqu((std.arq.ars*)it, (std.arq.ars*)end); iqt(it), i++)
			Same((byte*)iqs(it), e);
		Assert.Equal(3, i); Assert.Equal(3u, iqo((std.arq*)L)); Assert.True(irk((std.arq.ars*)it, (std.arq.ars*)end));
		// h is the list head inside the last node's state: reached through offset 4 of L's head,
		// then 8 + 4 + 16 = 28 bytes into that node; the head node is 8 + 52 = 60 bytes.
		int h = *(int*)(*(int*)(Native.Head(L) + 4) + 28);
		irg((std.arq*)L);
		Assert.True(Freed((void*)h, 60)); Assert.Equal(0, *(int*)(L + 16)); Assert.Equal(0, N(L));
		byte* Q = Native.List(4);
		*(int*)Native.Append(Q, 4) = 11; *(int*)Native.Append(Q, 4) = 22;
		var f = (std.aqf.aqh*)Native.New(12); var fe = (std.aqf.aqh*)Native.New(12);
		iko(fe, (std.are._Node*)Native.Head(Q), (std.aqf*)Q);
		int s = 0;
		for (iko(f, (std.are._Node*)F(Q), (std.aqf*)Q); ikr((std.aqf.aqg*)f, (std.aqf.aqg*)fe); ikq(f))
		{
			// imv then imo must reach the element that ikp gives, and 11 + 22 = 33 shows that each
			// element is read once.
			s += (int)*ikp(f); Assert.Equal((int)*imo(imv((std.aqf.aqg*)f)), (int)*ikp(f));
		}
		Assert.Equal(33, s); Assert.Equal(2u, ikl((std.aqf*)Q)); Assert.True(ilz((std.aqf.aqg*)f, (std.aqf.aqg*)fe));
	}

	[Fact]
	public void IteratorsOfOtherListsThrow()
	{
		byte* a = Native.List(8), b = Native.List(8);
		int x = (int)Native.Iterator(a, Native.Head(a)), y = (int)Native.Iterator(b, Native.Head(b));
		// Comparing iterators of different lists must throw for each list type.
		Assert.Throws<InvalidOperationException>(() => crk((std.kp.kq*)x, (std.kp.kq*)y));
		Assert.Throws<InvalidOperationException>(() => ilb((std.aqi.aqj*)x, (std.aqi.aqj*)y));
		Assert.Throws<InvalidOperationException>(() => ctc((std.kl.km*)x, (std.kl.km*)y));
		Assert.Throws<InvalidOperationException>(() => csy((std.ls.lu*)x, (std.ls.lu*)y));
		Assert.Throws<InvalidOperationException>(() => ija((std.aps.apt*)x, (std.aps.apt*)y));
		Assert.Throws<InvalidOperationException>(() => iqu((std.arq.ars*)x, (std.arq.ars*)y));
		Assert.Throws<InvalidOperationException>(() => ikr((std.aqf.aqg*)x, (std.aqf.aqg*)y));
	}
}
