/*
 * Exercises geometry helpers of Module1 on hand-built native memory: bound searches in a node tree
 * of events, comparing a curve end with an event, event flag words, a chained map lookup,
 * single-bit copies, node colours, copying and sharing of reps behind Object handles, freeing of
 * tables, records and lists, list iterators, and segment and line intersection. Each test lays out
 * the words a call reads, then checks the words it writes or the blocks it returns to the heap.
 */
using CGAL;
using Library_CYLARIA;
using Xunit;
using static Native;

public unsafe class SweepLineTests
{
	static readonly int[] Up = { 1, 2, -1, 2, 3, 4, 0 }, Right = { -1, -1, 3, 4, 5, -1, -1 }, Left = { 6, 0, 1, -1, -1, -1, -1 };
	static readonly byte[] Colour = { 0, 1, 1, 1, 0, 3, 2 };

	// Events at x 1..5 (x of event dup+1 set to that of dup) in a Multiset: root n2, n1 and n3 under it,
	// n0 and n4 red leaves, the end (n5) and begin (n6) dummies after n4 and before n0.
	static int[] Queue(byte* t, int esz, int dup)
	{
		var n = new int[7];
		for (int i = 0; i < 7; i++)
			n[i] = (int)New(20);
		// Each 20-byte node holds an event pointer at 0, a colour byte at 4, and parent, right and
		// left links at 8, 12 and 16; -1 in the tables gives a null link.
		for (int i = 0; i < 7; i++)
		{
			int* d = (int*)n[i];
			if (i < 5)
			{
				d[0] = (int)New(esz);
				*(int*)d[0] = Rep(i == dup + 1 ? i : i + 1, 0);
			}
			*(byte*)(d + 1) = Colour[i];
			d[2] = Up[i] < 0 ? 0 : n[Up[i]];
			d[3] = Right[i] < 0 ? 0 : n[Right[i]];
			d[4] = Left[i] < 0 ? 0 : n[Left[i]];
		}
		*(int*)(t + 4) = n[2];
		return n;
	}

	static byte* Curve(float sx, float tx, byte right = 1)
	{
		// The source handle is at 4 and the target at 8; byte 12 holds the flag that picks which
		// of them is the min end, as CurveEndAgainstEvent shows.
		byte* c = New(24);
		*(int*)(c + 4) = Rep(sx, 0);
		*(int*)(c + 8) = Rep(tx, 0);
		c[12] = right;
		return c;
	}

	static akq* Ctx(Curve_end end)
	{
		akq* c = (akq*)New(16);
		Module1.iaf(c, Boundary_type.NO_BOUNDARY);
		Module1.iag(c, Boundary_type.NO_BOUNDARY);
		Module1.iah(c, end);
		return c;
	}

	/// <summary>
	/// esz 56 searches through ifs and 64 through ift, each with events of that size; type 0 asks
	/// for the lower bound and 1 for the upper bound.
	/// </summary>
	static int Find(byte* t, int esz, int type, byte* cv, akq* c, bool* e) => esz == 56
		? (int)Module1.ifs((yi*)t, (yi.Bound_type)type, (acz*)cv, (aet*)c, e)
		: (int)Module1.ift((aaq*)t, (aaq.Bound_type)type, (afx.My_X_monotone_curve_2*)cv, c, e);

	[Fact]
	public void FindsTheEventAtACurvesEnd()
	{
		byte* cv = Curve(2, 7);
		akq* c = Ctx(Curve_end.MIN_END);
		for (int esz = 56; esz <= 64; esz += 8)
		{
			byte* t = New(8);
			bool e = true;
			Assert.Equal(0, Find(t, esz, 0, cv, c, &e));
			Assert.False(e);
			int[] n = Queue(t, esz, 1);
			// The min end of a curve from 2 to 7 has x 2, shared by n1 and n2; the search must
			// stop at n1, the first of them, and that event compares as ZERO.
			Assert.Equal(n[1], Find(t, esz, 0, cv, c, &e));
			Assert.True(e);
			int ev = *(int*)n[1];
			Assert.Equal(Sign.ZERO, esz == 56 ? Module1.gwt((aet*)c, (acz*)cv, (ade*)ev) : Module1.hoy(c, (afx.My_X_monotone_curve_2*)cv, (agw*)ev));
		}
	}

	[Theory]
	[InlineData(2, 3f, 2, true, 4)]
	[InlineData(3, 4f, 3, true, 5)]
	[InlineData(0, 1f, 0, true, 2)]
	[InlineData(1, 9f, 5, false, 5)]
	[InlineData(1, 0f, 0, false, 0)]
	[InlineData(2, 2.5f, 2, false, 2)]
	public void Bounds(int dup, float key, int lower, bool eq, int upper)
	{
		byte* cv = Curve(key - 10, key);
		akq* c = Ctx(Curve_end.MAX_END);
		for (int esz = 56; esz <= 64; esz += 8)
		{
			byte* t = New(8);
			int[] n = Queue(t, esz, dup);
			// e starts opposite to the expected flag and u as true, so each search must write its
			// flag, and the upper one never reports a match. With dup 2 the keys are 1, 2, 3, 3,
			// 5: key 3 gives n2 (found) and n4.
			bool e = !eq, u = true;
			int lo = Find(t, esz, 0, cv, c, &e), up = Find(t, esz, 1, cv, c, &u);
			Assert.Equal((lower, eq, upper, false), (System.Array.IndexOf(n, lo), e, System.Array.IndexOf(n, up), u));
		}
	}

	[Theory]
	[InlineData(1, 0, -1)]
	[InlineData(1, 1, 1)]
	[InlineData(0, 0, 1)]
	[InlineData(0, 1, -1)]
	public void CurveEndAgainstEvent(byte right, int end, int sign)
	{
		// With byte 12 set, the min end is the source at x 2 and the max end the target at x 5, so
		// against an event at x 3 they give -1 and 1; with it clear, the ends swap.
		byte* cv = Curve(2, 5, right);
		akq* c = Ctx((Curve_end)end);
		int* ev = Handle(3, 0);
		Assert.Equal((Sign)sign, Module1.gwt((aet*)c, (acz*)cv, (ade*)ev));
		Assert.Equal((Sign)sign, Module1.hoy(c, (afx.My_X_monotone_curve_2*)cv, (agw*)ev));
	}

	[Theory]
	[InlineData(-1, 1, 128 | 4096)]
	[InlineData(0, 0, 256 | 2048)]
	[InlineData(1, -1, 512 | 1024)]
	public void BoundaryFlags(int x, int y, int bits)
	{
		byte* e = New(64);
		*(int*)(e + 52) = *(int*)(e + 60) = 1;
		// Both words start at 1, and the calls must add their bits while keeping that 1; for
		// example, x -1 and y 1 add 128 and 4096.
		Module1.iae(null, (ade*)e, (Boundary_type)x, (Boundary_type)y);
		Module1.iai(null, (agw*)e, (Boundary_type)x, (Boundary_type)y);
		Assert.Equal((bits | 1, bits | 1), (*(int*)(e + 52), *(int*)(e + 60)));
	}

	[Theory]
	[InlineData(0, 128)]
	[InlineData(1, 512)]
	[InlineData(2, 256)]
	[InlineData(3, 2048)]
	[InlineData(4, 1024)]
	[InlineData(5, 4096)]
	public void FlagSetters(int i, int bit)
	{
		byte* e = New(64);
		ade* d = (ade*)e;
		aiv* v = (aiv*)e;
		*(int*)(e + 52) = *(int*)(e + 60) = 1;
		switch (i)
		{
			case 0: Module1.iaj(d); Module1.iap(v); break;
			case 1: Module1.iak(d); Module1.iaq(v); break;
			case 2: Module1.ial(d); Module1.iar(v); break;
			case 3: Module1.iam(d); Module1.ias(v); break;
			case 4: Module1.ian(d); Module1.iat(v); break;
			default: Module1.iao(d); Module1.iau(v); break;
		}
		Assert.Equal((bit | 1, bit | 1), (*(int*)(e + 52), *(int*)(e + 60)));
	}

	[Fact]
	public void EventPoint()
	{
		byte* e = New(56);
		int old = *(int*)e = Rep(1, 1);
		int* p = Handle(3, 4);
		// The event's point moves from old to p's rep: p's rep gains a holder, old loses its only
		// holder and is freed, and RIGHT_END leaves 2 in the word at 52.
		Module1.fwm((ade*)e, (ku*)p, ade.Attribute.RIGHT_END);
		Assert.Equal((*p, 2, 2), (*(int*)e, Count(p), *(int*)(e + 52)));
		Assert.Equal(old, (int)New(12));
	}

	// A chained map of 4 buckets and 2 spare entries: hash 5 in bucket 1, hash 9 chained after it.
	static int Get(byte* o, int esz, int h)
	{
		int k = esz == 32 ? h * 36 + 35 : h;
		return esz == 32 ? (int)Module1.jky((ahj*)o, (xx*)&k) : (int)Module1.fzw((ahi*)o, (uint*)&k);
	}

	[Theory]
	[InlineData(32)]
	[InlineData(20)]
	public void MapLookup(int esz)
	{
		byte* o = New(56 + esz), m = o + 4, t = New(6 * esz);
		*(int*)(m + 8 + esz) = (int)t;
		*(int*)(m + 24 + esz) = 3;
		// Every entry's last word, its next link, starts at m + 8, which ends the chain; entry 1
		// (bucket 1) then links to spare entry 4, which holds 9.
		for (int i = 0; i < 6; i++)
			*(int*)(t + (i + 1) * esz - 4) = (int)m + 8;
		*(int*)(t + esz) = 5;
		*(int*)(t + 2 * esz - 4) = (int)t + 4 * esz;
		*(int*)(t + 4 * esz) = 9;
		// A found key gives the address 4 bytes into its entry, for example t + esz + 4 for 5; 13
		// runs off bucket 1's chain and gives o + 16.
		Assert.Equal((int)t + esz + 4, Get(o, esz, 5));
		Assert.Equal((int)t + 4 * esz + 4, Get(o, esz, 9));
		Assert.Equal((int)o + 16, Get(o, esz, 13));
	}

	[Fact]
	public void BitCopy()
	{
		uint* w = (uint*)New(8);
		w[0] = 4;
		w[1] = 0xF0;
		int* r = (int*)New(48);
		r[2] = r[10] = (int)w;
		r[6] = (int)(w + 1);
		r[3] = 2;
		r[7] = 3;
		// A bit reference is a word pointer at word 2 and a bit index at word 3. r is bit 2 of
		// w[0], set since w[0] = 4, and r + 4 is bit 3 of w[1], so the copy turns 0xF0 into 0xF8.
		Assert.True(Module1.gjf((std.alr*)(r + 4), (std.alr*)r) == r + 4);
		Assert.Equal(0xF8u, w[1]);
		r[7] = 5;
		// r + 8 is bit 0 of w[0], which is clear, and copying it to bit 5 of w[1] takes 0xF8 to
		// 0xD8.
		Module1.gjf((std.alr*)(r + 4), (std.alr*)(r + 8));
		Assert.Equal((4u, 0xD8u), (w[0], w[1]));
	}

	[Theory]
	[InlineData(0)]
	[InlineData(1)]
	[InlineData(2)]
	public void NodeColours(byte c)
	{
		byte* n = New(20);
		n[4] = c;
		// The first four calls accept colours 0 and 1 only; the other four treat any colour but 0
		// as black, and a null node as black too.
		bool ok = c < 2, black = c != 0;
		Assert.Equal(new[] { ok, ok, ok, ok }, new[] { Module1.fwl((yi.Node*)n), Module1.fzb((yq.Node*)n), Module1.fze((ajh.Node*)n), Module1.fzy((aji.Node*)n) });
		Assert.Equal(new[] { black, black, black, black }, new[] { Module1.ieb(null, (yi.Node*)n), Module1.iec(null, (aec.Node*)n), Module1.ief(null, (aaq.Node*)n), Module1.ieg(null, (aji.Node*)n) });
		Assert.True(Module1.ieb(null, null) && Module1.iec(null, null) && Module1.ief(null, null) && Module1.ieg(null, null));
	}

	[Fact]
	public void OverlapFlag()
	{
		byte* a = New(8);
		acw* f = (acw*)a;
		zb z = default;
		Module1.fml(f, z, z, default(yj));
		Module1.fwj(f, z, default(xw), default(xx));
		Module1.fwj(f, default(xw), z, default(xx));
		// Byte 1 stays 0 for the calls above; it is reset after each call below, so every call
		// must set it on its own.
		Assert.Equal(0, a[1]);
		Module1.fml(f, default(yn), z, default(yj));
		Assert.Equal(1, a[1]);
		a[1] = 0;
		Module1.fml(f, z, default(yn), default(yj));
		Assert.Equal(1, a[1]);
		a[1] = 0;
		Module1.fwj(f, z, z, default(xx));
		Assert.Equal(1, a[1]);
	}

	[Theory]
	[InlineData(2, 3, true)]
	[InlineData(9, 3, false)]
	[InlineData(2, 9, false)]
	public void PairsEqual(int a, int b, bool eq)
	{
		int* p = (int*)New(16);
		p[0] = 2;
		p[1] = 3;
		p[2] = a;
		p[3] = b;
		Assert.Equal(eq, Module1.fwp(null, (afh*)p, (afh*)(p + 2)));
	}

	[Theory]
	[InlineData(16)]
	[InlineData(24)]
	[InlineData(48)]
	public void ObjectRep(int size)
	{
		int* rc = (int*)New(size), o = (int*)New(4);
		rc[0] = 7;
		rc[1] = 5;
		rc[size / 4 - 1] = 9;
		if (size == 16)
			Module1.ibx((lz*)o, (ana*)rc);
		else if (size == 24)
			Module1.ieo((lz*)o, (ank*)rc);
		else
			Module1.iep((lz*)o, (anl*)rc);
		int* r = (int*)*o;
		Assert.True(r != rc);
		// The copy is a new rep with the first and last words of rc and its count word at 4 set to
		// 1, while rc keeps 5.
		Assert.Equal(new[] { 7, 1, 9, 5 }, new[] { r[0], r[1], r[size / 4 - 1], rc[1] });
	}

	[Fact]
	public void ObjectShare()
	{
		int* o = (int*)New(4), q = (int*)New(4), nul = (int*)New(4);
		afx.My_Point_2* p = (afx.My_Point_2*)New(12);
		Module1.ibx((lz*)o, (ana*)New(16));
		int r = *o;
		Module1.fyx(p, (Object*)o);
		Module1.fyy(p, (Object*)o);
		Assert.True(Module1.cog((Object*)q, (Object*)o) == q);
		// o, both words of p, and q share r, so its count at offset 4 is 4; clearing them takes it
		// to 1, and clearing o frees r.
		Assert.Equal(new[] { r, r, r, 4 }, new[] { ((int*)p)[1], ((int*)p)[2], *q, *(int*)(r + 4) });
		Module1.fyx(p, (Object*)nul);
		Module1.fyy(p, (Object*)nul);
		Module1.cog((Object*)q, (Object*)nul);
		Assert.Equal(new[] { 0, 0, 0, 1 }, new[] { ((int*)p)[1], ((int*)p)[2], *q, *(int*)(r + 4) });
		Module1.cog((Object*)o, (Object*)nul);
		Assert.Equal((0, r), (*o, (int)New(16)));
	}

	[Theory]
	[InlineData(28, 48)]
	[InlineData(40, 60)]
	public void TableFree(int tab, int old)
	{
		byte* m = New(76), t = New(88), o = New(104);
		*(int*)(m + tab) = (int)t;
		*(int*)(m + old) = (int)o;
		if (tab == 28)
			Module1.fqw((CGAL.CGALi.ajd*)m);
		else
			Module1.fqz((CGAL.CGALi.aje*)m);
		Assert.Equal(((int)t, (int)o), ((int)New(88), (int)New(104)));
	}

	[Fact]
	public void RecordFree()
	{
		byte* r = New(136);
		// Flag 0 returns r and keeps it allocated; flag 1, fvo and fvt free it. Each reuse check
		// takes r back, so the next call again gets an allocated block.
		Assert.True(Module1.fsy((aio*)r, 0) == r && Module1.fsz((aip*)r, 0) == r);
		Assert.True(New(136) != r);
		Module1.fsy((aio*)r, 1);
		Assert.True(New(136) == r);
		Module1.fsz((aip*)r, 1);
		Assert.True(New(136) == r);
		Module1.fvo(null, (aio*)r);
		Assert.True(New(136) == r);
		Module1.fvt(null, (aip*)r);
		Assert.True(New(136) == r);
	}

	[Theory]
	[InlineData(0)]
	[InlineData(1)]
	[InlineData(2)]
	public void ListTeardown(int k)
	{
		byte* l = List(4);
		int a = (int)Append(l, 4) - 8, b = (int)Append(l, 4) - 8, h = Head(l);
		if (k == 0)
			Module1.frk((std.afy*)l);
		else if (k == 1)
			Module1.fur((std.ahk*)l);
		else
			Module1.fyo((std.ahn*)l);
		Assert.Equal(0, *(int*)(l + 16));
		// The head and both 12-byte nodes must all come back from New, in the order head, b, a.
		Assert.Equal(new[] { h, b, a }, new[] { (int)New(12), (int)New(12), (int)New(12) });
	}

	[Fact]
	public void ListWalk()
	{
		byte* l = List(4);
		*(int*)Append(l, 4) = 11;
		*(int*)Append(l, 4) = 22;
		int* end = Iterator(l, Head(l));
		var got = new System.Collections.Generic.List<int>();
		for (int* i = Iterator(l, *(int*)Head(l)); Module1.fsk((std.ahn.aho*)i, (std.ahn.aho*)end); Module1.fsj((std.ahn.ahq*)i))
			got.Add(*(int*)Module1.fsi((std.ahn.ahq*)i));
		for (int* i = Iterator(l, *(int*)Head(l)); Module1.fss((std.ahu.ahv*)i, (std.ahu.ahv*)end); Module1.fsr((std.ahu.ahx*)i))
			got.Add(*(int*)Module1.fsq((std.ahu.ahx*)i));
		Assert.Equal(new[] { 11, 22, 11, 22 }, got);
		int* other = Iterator(List(4), 0);
		Assert.Throws<System.InvalidOperationException>(() => Module1.fsk((std.ahn.aho*)end, (std.ahn.aho*)other));
		Assert.Throws<System.InvalidOperationException>(() => Module1.fss((std.ahu.ahv*)end, (std.ahu.ahv*)other));
		int* v = (int*)New(8), vi = Iterator(null, (int)v);
		// ifv steps an element iterator by one 4-byte word, from v to v + 1, with no container
		// set.
		Module1.ifv((std.aha*)vi);
		Assert.True(Module1.frs((std.aha*)vi) == v + 1);
	}

	static int* Seg(float x1, float y1, float x2, float y2)
	{
		int* rep = (int*)New(12), h = (int*)New(4);
		rep[0] = Rep(x1, y1);
		rep[1] = Rep(x2, y2);
		*h = (int)rep;
		return h;
	}

	static int* Line(float a, float b, float c)
	{
		float* rep = (float*)New(16);
		rep[0] = a;
		rep[1] = b;
		rep[2] = c;
		int* h = (int*)New(4);
		*h = (int)rep;
		return h;
	}

	static bool Meet(bool seg, int* p, int* q, int* r)
	{
		int* s = (int*)New(24);
		s[0] = (int)p;
		s[1] = (int)q;
		return seg ? Module1.dto((CGAL.CGALi.sd*)s, (ku*)r) : Module1.dtv((CGAL.CGALi.se*)s, (ku*)r);
	}

	[Fact]
	public void Intersections()
	{
		int* r = Handle(9, 9);
		int old = *r;
		Assert.True(Meet(true, Seg(0, 0, 2, 2), Seg(0, 2, 2, 0), r));
		// r ends on a new rep at (1, 1) with count 2, and its old rep's count drops to 0.
		Assert.Equal((1f, 1f, 2, 0), (*(float*)*r, ((float*)*r)[1], Count(r), *(int*)(old + 8)));
		Assert.False(Meet(true, Seg(0, 0, 1, 0), Seg(0, 1, 1, 1), r));
		Assert.False(Meet(true, Seg(0, 0, 2, 0), Seg(1, 0, 3, 0), r));
		// A line rep holds a, b and c of a x + b y + c = 0, so x - y = 0 and x + y - 4 = 0 meet at
		// (2, 2); the last pair is parallel.
		Assert.True(Meet(false, Line(1, -1, 0), Line(1, 1, -4), r));
		Assert.Equal((2f, 2f), (*(float*)*r, ((float*)*r)[1]));
		Assert.False(Meet(false, Line(1, -1, 0), Line(1, -1, 2), r));
	}
}
