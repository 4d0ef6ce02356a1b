/*
 * Checks Module1's random numbers, its clock, and the text of runtime_error and boost exceptions,
 * building C strings in the module's heap.
 */
using System;
using System.Collections.Generic;
using Library_CYLARIA;
using Xunit;
using static Native;

public unsafe class RandomErrorTests
{
	/// <summary>
	/// The zero byte after the chars comes from New's zeroed block.
	/// </summary>
	static sbyte* C(string s)
	{
		sbyte* p = (sbyte*)New(s.Length + 1);
		for (int i = 0; i < s.Length; i++) p[i] = (sbyte)s[i];
		return p;
	}

	[Fact]
	public void RandomStaysInRange()
	{
		CGAL.Random* g = (CGAL.Random*)New(8);
		*(double*)g = 2147483648.0;
		var seen = new HashSet<int>();
		// Over 500 draws, get_int(g, -3, 4) must stay within -3 to 3 while hitting all seven
		// values, and get_double must stay within [0.5, 1.5).
		for (int i = 0; i < 500; i++)
		{
			int n = Module1.get_int(g, -3, 4);
			Assert.InRange(n, -3, 3);
			seen.Add(n);
			double d = Module1.get_double(g, 0.5, 1.5);
			Assert.True(d >= 0.5 && d < 1.5, d.ToString());
		}
		Assert.Equal(7, seen.Count);
		Assert.Equal(5, Module1.get_int(g, 5, 5));
	}

	[Fact]
	public void ClockGivesAndStoresTime()
	{
		long* t = (long*)New(8);
		long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
		long v = Module1.time(t);
		Assert.Equal(v, *t);
		Assert.InRange(v, now - 1, now + 2);
		Assert.InRange(Module1.time(null), v, v + 2);
	}

	[Theory]
	[InlineData("bad", 15)]
	[InlineData("sixteen chars ok", 16)]
	public void RuntimeErrorText(string s, int cap)
	{
		byte* e = New(44);
		sbyte* c = C(s);
		// Under 16 bytes of capacity the text sits inline at offset 20; otherwise offset 20 points
		// to it. The length is at 36 and the capacity at 40.
		if (cap < 16) Buffer.MemoryCopy(c, e + 20, 16, s.Length + 1);
		else *(int*)(e + 20) = (int)c;
		*(int*)(e + 36) = s.Length;
		*(int*)(e + 40) = cap;
		Assert.Equal(s, new string(Module1.what((std.runtime_error*)e)));
	}

	[Theory]
	[InlineData("Inflador.cpp", 88, "inflar", "Inflador.cpp(88): inflar\n")]
	[InlineData("b.h", 3, null, "b.h(3)\n")]
	[InlineData(null, -1, null, "unknown location\n")]
	public void BoostDiagnostic(string file, int line, string fn, string text)
	{
		int* e = (int*)New(20);
		// Words 2, 3 and 4 give the function, file and line, with 0 and -1 for none.
		e[2] = fn == null ? 0 : (int)C(fn);
		e[3] = file == null ? 0 : (int)C(file);
		e[4] = line;
		Assert.Equal(text, new string(Module1.iwp((boost.exception*)e)));
	}
}
