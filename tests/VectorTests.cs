/*
 * Checks Module1's vector, list and iterator routines against memory laid out by hand. A vector
 * header here is 20 bytes, with word 0 heading a chain of attached iterators. Words 2, 3 and 4
 * hold the addresses of the first element, the end of the used range and the end of capacity, as
 * Vec sets them. An iterator from Iterator keeps its container in word 0, the next iterator of the
 * chain in word 1 and its position in word 2. Res, Size and Free pick one of three element kinds
 * by k, so each test covers all three.
 */
using System;
using System.Collections.Generic;
using Library_CYLARIA;
using Xunit;
using static Native;

public unsafe class VectorTests
{
	static int* Vec(int first, int size, int cap)
	{
		int* v = (int*)New(20);
		v[2] = first;
		v[3] = first + size;
		v[4] = first + cap;
		return v;
	}

	static int Fst(byte* l) => *(int*)Head(l);

	/// <summary>
	/// k selects element sizes of 2, 12 and 20 bytes, matching the size column of the
	/// ReserveAndFree data.
	/// </summary>
	static bool Res(int k, int* v, uint n) => k == 0 ? Module1.cuy((std.mc*)v, n) : k == 1 ? Module1.dpt((std.sf*)v, n) : Module1.dqh((std.sg*)v, n);

	static uint Size(int k, int* v) => k == 0 ? Module1.cqt((std.mc*)v) : k == 1 ? Module1.dnl((std.sf*)v) : Module1.dny((std.sg*)v);

	static void Free(int k, int* v)
	{
		if (k == 0) Module1.cva((std.mc*)v);
		else if (k == 1) Module1.dpv((std.sf*)v);
		else Module1.dqj((std.sg*)v);
	}

	/// <summary>
	/// past is the smallest count whose byte size no longer fits in 32 bits: 2147483648*2 is 2^32,
	/// 357913942*12 is 4294967304 and 214748365*20 is 4294967300, while one fewer fits in each
	/// case.
	/// </summary>
	[Theory]
	[InlineData(0, 2, 2147483648u)]
	[InlineData(1, 12, 357913942u)]
	[InlineData(2, 20, 214748365u)]
	public void ReserveAndFree(int k, int size, uint past)
	{
		int* v = (int*)New(20);
		// Reserving zero returns false and allocates nothing, and an overflowing count throws
		// before any buffer is set.
		Assert.False(Res(k, v, 0));
		Assert.Equal(0, v[2] | v[3] | v[4]);
		Assert.Throws<InvalidOperationException>(() => Res(k, v, past));
		Assert.Equal(0, v[2]);
		// Reserving 101 leaves the vector empty, with capacity ending 202, 1212 or 2020 bytes past
		// first.
		Assert.True(Res(k, v, 101));
		Assert.Equal(0u, Size(k, v));
		Assert.Equal(v[2], v[3]);
		Assert.Equal(v[2] + 101 * size, v[4]);
		if (k > 0)
		{
			// For the 12- and 20-byte kinds, dpq and dqe give capacity in elements. dpr and dqf
			// give emptiness, which turns false once last moves one element on.
			Assert.Equal(101u, k == 1 ? Module1.dpq((std.sf*)v) : Module1.dqe((std.sg*)v));
			Assert.True(k == 1 ? Module1.dpr((std.sf*)v) : Module1.dqf((std.sg*)v));
			v[3] += size;
			Assert.Equal(1u, Size(k, v));
			Assert.False(k == 1 ? Module1.dpr((std.sf*)v) : Module1.dqf((std.sg*)v));
		}
		// Free must detach the iterator hooked into word 0, leaving its container word and the
		// header's words at zero. The next New of the same size is expected to return the released
		// buffer, and freeing the zeroed header again keeps it zero.
		int* it = Iterator(v, v[2]);
		v[0] = (int)it;
		int first = v[2];
		Free(k, v);
		Assert.Equal(0, v[0] | v[2] | v[3] | v[4] | it[0]);
		Assert.Equal(first, (int)New(101 * size));
		Free(k, v);
		Assert.Equal(0, v[2] | v[3] | v[4]);
	}

	[Fact]
	public void FreeUnhooksElementIterators()
	{
		// Each element embeds an iterator made of a container word followed by a next link: at
		// word 0 in the 12-byte kind and at word 2 in the 20-byte kind. The container's chain runs
		// through element 0's iterator, then element 1's, then the standalone x. Freeing must
		// unlink both, so the chain head becomes x, and the second half repeats this through q+7
		// and q+2.
		int* c = (int*)New(4), x = Iterator(c, 0);
		int* v = (int*)New(20), w = (int*)New(20);
		Module1.dpt((std.sf*)v, 2);
		Module1.dqh((std.sg*)w, 2);
		int* e = (int*)v[2], q = (int*)w[2];
		v[3] += 24;
		w[3] += 40;
		e[0] = e[3] = q[2] = q[7] = (int)c;
		*c = (int)e;
		e[1] = (int)(e + 3);
		e[4] = (int)x;
		Module1.dpv((std.sf*)v);
		Assert.Equal((int)x, *c);
		*c = (int)(q + 7);
		q[8] = (int)(q + 2);
		q[3] = (int)x;
		Module1.dqj((std.sg*)w);
		Assert.Equal((int)x, *c);
	}

	[Fact]
	public void PointAndCurveVectors()
	{
		int* b = (int*)New(12);
		b[0] = b[1] = Rep(1, 2, 3);
		// 8 used and 12 allocated bytes of 4-byte elements give dqx 2 and dqw 3. A null first
		// makes both 0.
		int* v = Vec((int)b, 8, 12);
		Assert.Equal(2u, Module1.dqx((std.rh*)v));
		Assert.Equal(3u, Module1.dqw((std.rh*)v));
		// Both slots hold the same Rep handle, and after djs releases the range from b to b+2 its
		// count reads 1.
		Module1.djs((std.rh*)v, (CGAL.ku*)b, (CGAL.ku*)(b + 2));
		Assert.Equal(1, Count(b));
		v[2] = 0;
		Assert.Equal(0u, Module1.dqx((std.rh*)v) + Module1.dqw((std.rh*)v));

		int buf = (int)New(612);
		// 36 used bytes of 12-byte elements make fzs return 3. fzu then zeroes the header and
		// releases buf for reuse.
		v = Vec(buf, 36, 600);
		Assert.Equal(3u, Module1.fzs((std.ajc*)v));
		Module1.fzu((std.ajc*)v);
		Assert.Equal(0, v[2] | v[3] | v[4]);
		Assert.Equal(buf, (int)New(612));

		int* cv = (int*)New(648);
		int* line = (int*)New(16);
		// The single 24-byte element holds three handles: line, whose word 3 starts at 2, and two
		// Reps. After gag every count read is 1 and the header is zero.
		line[3] = 2;
		cv[0] = (int)line;
		cv[1] = Rep(0, 0, 2);
		cv[2] = Rep(1, 1, 2);
		v = Vec((int)cv, 24, 648);
		Assert.Equal(1u, Module1.gaf((std.ajf*)v));
		Module1.gag((std.ajf*)v);
		Assert.Equal(new[] { 1, 1, 1, 0 }, new[] { line[3], Count(cv + 1), Count(cv + 2), v[2] | v[3] | v[4] });
		Assert.Equal((int)cv, (int)New(648));
	}

	[Fact]
	public void Fill()
	{
		int* b = (int*)New(64);
		b[15] = 7;
		uint* val = (uint*)(b + 15);
		// idd and ifh fill n words with *val: 3 at b, 2 at b+4, 1 at b+7, and a count of 0 at b+9
		// writes nothing, so words 3, 6, 8 and 9 stay 0.
		Module1.idd((uint*)b, 3, val);
		Module1.ifh((uint*)(b + 4), 2, val, default(std.random_access_iterator_tag), default(std._Range_checked_iterator_tag));
		Module1.ifh((uint*)(b + 7), 1, val, default(std._Range_checked_iterator_tag));
		Module1.idd((uint*)(b + 9), 0, val);
		Module1.ifh((uint*)(b + 9), 0, val, default(std._Range_checked_iterator_tag));
		Assert.Equal(new[] { 7, 7, 7, 0, 7, 7, 0, 7, 0, 0 }, Words(b, 10));

		int* q = (int*)New(64);
		q[0] = 1; q[1] = 2; q[2] = 3;
		// duy and dvc fill the range [first, last) with copies of the value at the third argument.
		// A 3-word value goes twice into q+3..q+9, and the 5-word value 5,0,0,0,6 goes twice into
		// z+5..z+15, leaving the next word 0.
		Module1.duy((std.qw*)(q + 3), (std.qw*)(q + 9), (std.qw*)q);
		Assert.Equal(new[] { 1, 2, 3, 1, 2, 3, 0 }, Words(q + 3, 7));
		int* z = (int*)New(64);
		z[0] = 5; z[4] = 6;
		Module1.dvc((std.qz*)(z + 5), (std.qz*)(z + 15), (std.qz*)z);
		Assert.Equal(new[] { 5, 0, 0, 0, 6, 5, 0, 0, 0, 6, 0 }, Words(z + 5, 11));
	}

	static int[] Words(int* p, int n)
	{
		var r = new int[n];
		for (int i = 0; i < n; i++) r[i] = p[i];
		return r;
	}

	[Fact]
	public void IteratorsMeasureOrderAndStep()
	{
		byte* c = New(4);
		int p = (int)New(4);
		// a sits 36 bytes past b, so each distance routine divides by its element size. cvf uses 2
		// bytes and gives ±18, dml uses 4 and gives 9, drs uses 12 and gives ±3, and after a moves
		// to p+40, dsb uses 20 and gives 2.
		int* a = Iterator(c, p + 36), b = Iterator(c, p);
		Assert.Equal(new[] { 18, -18, 9, 3, -3 }, new[] {
			Module1.cvf((std.jx*)a, (std.jx*)b), Module1.cvf((std.jx*)b, (std.jx*)a),
			Module1.dml((std.qw*)a, (std.rb*)b), Module1.drs((std.rq*)a, (std.rt*)b), Module1.drs((std.rq*)b, (std.rt*)a) });
		a[2] = p + 40;
		Assert.Equal(2, Module1.dsb((std.rs*)a, (std.ru*)b));
		// The true and false pairs show cvh as strict less-than, cvg as less-or-equal, cqu and dmn
		// as inequality, and dmm as equality.
		Assert.Equal(new[] { true, false, false, true, false, true, false }, new[] {
			Module1.cvh((std.jx*)b, (std.jx*)a), Module1.cvh((std.jx*)a, (std.jx*)b), Module1.cvh((std.jx*)b, (std.jx*)b),
			Module1.cvg((std.jx*)b, (std.jx*)b), Module1.cvg((std.jx*)a, (std.jx*)b),
			Module1.cqu((std.jx*)a, (std.jx*)b), Module1.cqu((std.jx*)a, (std.jx*)a) });
		Assert.Equal(new[] { true, false, true, false }, new[] {
			Module1.dmm((std.rb*)b, (std.rb*)b), Module1.dmm((std.rb*)a, (std.rb*)b),
			Module1.dmn((std.rb*)a, (std.rb*)b), Module1.dmn((std.rb*)b, (std.rb*)b) });
		// Steps scale by the same sizes: dsm 3 and -1 move 36 and -12 bytes, dsp 2 moves 40, dsr
		// -4 moves -16, and dmk moves 4.
		var at = new List<int>();
		Module1.dsm((std.rq*)b, 3); at.Add(b[2]);
		Module1.dsm((std.rq*)b, -1); at.Add(b[2]);
		Module1.dsp((std.rs*)b, 2); at.Add(b[2]);
		Module1.dsr((std.qw*)b, -4); at.Add(b[2]);
		Module1.dmk((std.qw*)b); at.Add(b[2]);
		Assert.Equal(new[] { p + 36, p + 24, p + 64, p + 48, p + 52 }, at);
		// These iterators keep the container in word 2 and the position in word 4. dmq moves r
		// back 4 bytes, so the inequality test dug turns true.
		int* r = (int*)New(20), s = (int*)New(20);
		r[2] = s[2] = (int)c;
		r[4] = s[4] = p;
		Assert.False(Module1.dug((std.qz*)r, (std.qz*)s));
		Module1.dmq((std.qz*)r);
		Assert.Equal(p - 4, r[4]);
		Assert.True(Module1.dug((std.qz*)r, (std.qz*)s));
	}

	static object Cmp(int k, int* a, int* b)
	{
		// Every case compares iterators whose container words differ, because a and b each get
		// their own block at word 2.
		switch (k)
		{
			case 0: return Module1.cvf((std.jx*)(a + 2), (std.jx*)(b + 2));
			case 1: return Module1.cvg((std.jx*)(a + 2), (std.jx*)(b + 2));
			case 2: return Module1.cvh((std.jx*)(a + 2), (std.jx*)(b + 2));
			case 3: return Module1.cqu((std.jx*)(a + 2), (std.jx*)(b + 2));
			case 4: return Module1.dml((std.qw*)(a + 2), (std.rb*)(b + 2));
			case 5: return Module1.dmm((std.rb*)(a + 2), (std.rb*)(b + 2));
			case 6: return Module1.dmn((std.rb*)(a + 2), (std.rb*)(b + 2));
			case 7: return Module1.drs((std.rq*)(a + 2), (std.rt*)(b + 2));
			case 8: return Module1.dsb((std.rs*)(a + 2), (std.ru*)(b + 2));
			case 9: return Module1.dug((std.qz*)a, (std.qz*)b);
			case 10: return Module1.csu((std.lk.lm*)(a + 2), (std.lk.lm*)(b + 2));
			default: return Module1.dnc((std.rm.rn*)(a + 2), (std.rm.rn*)(b + 2));
		}
	}

	[Theory]
	[InlineData(0)] [InlineData(1)] [InlineData(2)] [InlineData(3)] [InlineData(4)] [InlineData(5)]
	[InlineData(6)] [InlineData(7)] [InlineData(8)] [InlineData(9)] [InlineData(10)] [InlineData(11)]
	public void IteratorsOfTwoContainersAreRefused(int k)
	{
		int* a = (int*)New(20), b = (int*)New(20);
		a[2] = (int)New(4);
		b[2] = (int)New(4);
		Assert.Throws<InvalidOperationException>(() => Cmp(k, a, b));
	}

	[Fact]
	public void OtherListsWalkAndTearDown()
	{
		// Two Rep handles become list payloads. The iterator built on Fst walks to the one built
		// on Head, reading each payload's first float, 1 then 3, and then compares equal to the
		// end.
		byte* l = List(396);
		int r1 = Rep(1, 0, 2), r2 = Rep(3, 0, 2);
		*(int*)Append(l, 4) = r1;
		*(int*)Append(l, 4) = r2;
		int* it = (int*)New(12), end = (int*)New(12);
		Module1.cpj((std.lk.lo*)it, (std.nt._Node*)Fst(l), (std.lk*)l);
		Module1.cpj((std.lk.lo*)end, (std.nt._Node*)Head(l), (std.lk*)l);
		var xs = new List<float>();
		for (; Module1.csu((std.lk.lm*)it, (std.lk.lm*)end); Module1.cst((std.lk.lo*)it))
			xs.Add(*(float*)*(int*)Module1.csr((std.lk.lo*)it));
		Assert.Equal(new[] { 1f, 3f }, xs);
		Assert.True(Module1.cwv((std.lk.lm*)it, (std.lk.lm*)end));
		int head = Head(l);
		// Afterwards each Rep's word at byte 8 reads 1, the list's words at bytes 16 and 20 are
		// cleared, and the head node's memory is expected back from New.
		Module1.cwr((std.lk*)l);
		Assert.Equal(new[] { 1, 1, 0 }, new[] { *(int*)(r1 + 8), *(int*)(r2 + 8), *(int*)(l + 16) | *(int*)(l + 20) });
		Assert.Equal(head, (int)New(404));

		// The same walk and teardown run over a list of plain ints through doo, dnc, dnb, dna, dpo
		// and dpj.
		byte* f = List(380);
		*(int*)Append(f, 4) = 11;
		*(int*)Append(f, 4) = 22;
		Module1.doo((std.rm.ro*)it, (std.sv._Node*)Fst(f), (std.rm*)f);
		Module1.doo((std.rm.ro*)end, (std.sv._Node*)Head(f), (std.rm*)f);
		var fs = new List<int>();
		for (; Module1.dnc((std.rm.rn*)it, (std.rm.rn*)end); Module1.dnb((std.rm.ro*)it))
			fs.Add(*(int*)Module1.dna((std.rm.ro*)it));
		Assert.Equal(new[] { 11, 22 }, fs);
		Assert.True(Module1.dpo((std.rm.rn*)it, (std.rm.rn*)end));
		head = Head(f);
		Module1.dpj((std.rm*)f);
		Assert.Equal(0, *(int*)(f + 16) | *(int*)(f + 20));
		Assert.Equal(head, (int)New(388));
	}

	[Theory]
	[InlineData(0)]
	[InlineData(1)]
	public void SwapMovesIteratorChains(int k)
	{
		// a holds one point, with i1 on its first node and i2 on its head, chained from word 0,
		// while b has only i3 on its head. Either itm or ivm must exchange the chain heads, the
		// head nodes and the words at byte 20, and repoint every iterator's container word to its
		// new owner.
		byte* a = Points(1, 0, 0), b = Points();
		int* i1 = Iterator(a, Fst(a)), i2 = Iterator(a, Head(a)), i3 = Iterator(b, Head(b));
		*(int*)a = (int)i1;
		i1[1] = (int)i2;
		*(int*)b = (int)i3;
		int ha = Head(a), hb = Head(b);
		if (k == 0) Module1.itm((std.ls*)a, (std.ls*)b);
		else Module1.ivm((std.kp*)a, (std.kp*)b);
		Assert.Equal(new[] { (int)i3, (int)i1, (int)a, (int)b, (int)b, hb, ha, 0, 1 }, new[] {
			*(int*)a, *(int*)b, i3[0], i1[0], i2[0], Head(a), Head(b), *(int*)(a + 20), *(int*)(b + 20) });
		// dog clears b's chain, detaching i1 and i2, and leaves i3, which now belongs to a,
		// untouched.
		Module1.dog((std.sm*)b);
		Assert.Equal(0, *(int*)b | i1[0] | i2[0]);
		Assert.Equal((int)a, i3[0]);
	}
}
