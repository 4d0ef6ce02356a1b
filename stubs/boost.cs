// Stand-in for boost's exception support compiled into the module: the called members only,
// written from their callers.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace boost
{
	[StructLayout(LayoutKind.Sequential, Size = 20)]
	[NativeCppClass]
	internal struct exception
	{
	}

	namespace exception_detail
	{
		[NativeCppClass]
		internal struct bad_alloc_impl
		{
		}
	}
}

namespace Library_CYLARIA
{
	internal partial class Module1
	{
		/// <summary>
		/// The diagnostic text of the exception as a C string in fresh memory: the header, when one
		/// is given, then where it was thrown from, read from its file (offset 12), line (offset 16,
		/// -1 when unknown) and function (offset 8), or that the place is unknown when none is set.
		/// </summary>
		internal static unsafe sbyte* iwr(boost.exception* a, int header)
		{
			string text = header != 0 ? new string((sbyte*)header) + "\n" : "";
			sbyte* file = (sbyte*)*(int*)((nint)a + 12);
			sbyte* function = (sbyte*)*(int*)((nint)a + 8);
			int line = *(int*)((nint)a + 16);
			string place = (file != null ? new string(file) : "") + (line != -1 ? "(" + line + ")" : "");
			string name = function != null ? new string(function) : "";
			if (place == "" && name == "")
			{
				text += "unknown location\n";
			}
			else
			{
				text += (place != "" && name != "" ? place + ": " + name : place + name) + "\n";
			}
			sbyte* result = (sbyte*)@new((uint)text.Length + 1);
			for (int i = 0; i < text.Length; i++)
			{
				result[i] = (sbyte)text[i];
			}
			return result;
		}
	}
}
