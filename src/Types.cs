using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Library_CYLARIA;

/// <summary>
/// The eight sectors getDireccion sorts a direction vector into, in the order CompararDirecciones
/// reads them.
/// </summary>
internal enum TDirecciones
{
	DirEste,
	Direccion45,
	Direccion90,
	Direccion135,
	Direccion180,
	Direccion225,
	Direccion270,
	Direccion315
}

/// <summary>
/// A point path: the list of _myPoint at 0, the repeat flag byte at 24, the cursor at 28, an int
/// at 32 and a byte at 36.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct ListOfPoints
{
}

/// <summary>
/// A point handle word and a float.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct _myPoint
{
}

/// <summary>
/// A direction handle word and a float.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct _direction
{
}

/// <summary>
/// A list of _direction.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct ListOfDirections
{
}

[StructLayout(LayoutKind.Sequential, Size = 52)]
[NativeCppClass]
internal struct Estado
{
}

/// <summary>
/// An int, then the list of Estado at 4.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
internal struct EstadoInflado
{
}

[NativeCppClass]
internal struct Inflador
{
}

/// <summary>
/// libgmp's integer: alloc, size and the limb pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct __mpz_struct
{
}

/// <summary>
/// libgmp's rational: numerator and denominator integers.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct __mpq_struct
{
}
