// Stand-in for the C runtime's heap that the module was linked against: operator new and delete.
// Blocks come from regions mapped low, so that every pointer fits the module's 32-bit words.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Library_CYLARIA
{
	internal partial class Module1
	{
		private static unsafe byte* heapNext;

		private static unsafe byte* heapEnd;

		private static readonly Dictionary<uint, int> heapFree = new Dictionary<uint, int>();

		[DllImport("libc")]
		private static extern unsafe byte* mmap(void* addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

		/// <summary>
		/// operator new: a zeroed block below 2 GiB, taken back from the free list of its rounded
		/// size or else cut from a 64 MiB region that libc's mmap maps read-write, private and
		/// anonymous at a low address. The word before the block keeps that size.
		/// </summary>
		internal static unsafe void* @new(uint size)
		{
			uint n = (size + 7) & ~7u;
			lock (heapFree)
			{
				byte* p;
				if (heapFree.TryGetValue(n, out int head) && head != 0)
				{
					p = (byte*)head;
					heapFree[n] = *(int*)p;
				}
				else
				{
					if (heapNext == null || heapEnd - heapNext < n + 8)
					{
						uint region = Math.Max(64u << 20, n + 8);
						heapNext = mmap(heapEnd != null ? heapEnd : (void*)0x10000000, (UIntPtr)region, 3, 0x22, -1, IntPtr.Zero);
						if (heapNext == (byte*)-1 || (ulong)heapNext + region > 0x80000000u)
						{
							throw new OutOfMemoryException("no address space left below 2 GiB");
						}
						heapEnd = heapNext + region;
					}
					p = heapNext + 8;
					*(uint*)(p - 4) = n;
					heapNext += n + 8;
				}
				for (uint i = 0; i < n; i++)
				{
					p[i] = 0;
				}
				return p;
			}
		}

		/// <summary>
		/// operator delete: puts the block on the free list of its size for reuse. Null is ignored.
		/// </summary>
		internal static unsafe void delete(void* p)
		{
			if (p == null)
			{
				return;
			}
			lock (heapFree)
			{
				uint n = *((uint*)p - 1);
				heapFree.TryGetValue(n, out int head);
				*(int*)p = head;
				heapFree[n] = (int)p;
			}
		}

		/// <summary>
		/// Placement delete: the storage belongs to the caller, so nothing is freed.
		/// </summary>
		internal static unsafe void delete(void* p, void* place)
		{
		}

		internal static unsafe void delete(int p)
		{
			delete((void*)p);
		}

		/// <summary>
		/// Frees the block whose address word is given.
		/// </summary>
		internal static unsafe void jaf(long p)
		{
			delete((void*)p);
		}
	}
}
