/*
 * Caches one shared zero-length array per element type for reuse.
 */
#region Usings

using System;

#endregion

namespace Sybetor
{
	internal static class Empty<T>
	{

		#region Fields

		/// <summary>
		/// Created once per closed generic type, and shared by every caller.
		/// </summary>
		public static readonly T[] Array = new T[0];

		#endregion

	}
}
