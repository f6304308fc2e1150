using System;
using System.Collections.Generic;

namespace Support
{
	public class Tuple<T1, T2, T3> : IEquatable<Tuple<T1, T2, T3>>
	{
		public Tuple(T1 item1, T2 item2, T3 item3){
			Item1 = item1;
			Item2 = item2;
			Item3 = item3;
		}

		public T1 Item1 { get; private set; }

		public T2 Item2 { get; private set; }

		public T3 Item3 { get; private set; }

		/// <summary>
		/// XOR makes the hash ignore order and cancel equal items, so (a, a, b) hashes like (b, x,
		/// x); a null item hashes as the default comparers hash it, like Equals.
		/// </summary>
		public override int GetHashCode(){
			return EqualityComparer<T1>.Default.GetHashCode(Item1) ^ EqualityComparer<T2>.Default.GetHashCode(Item2) ^ EqualityComparer<T3>.Default.GetHashCode(Item3);
		}

		/// <summary>
		/// Compares items with default comparers, so null items compare fine, but a null other
		/// throws.
		/// </summary>
		public bool Equals(Tuple<T1, T2, T3> other){
			return EqualityComparer<T1>.Default.Equals(Item1, other.Item1)
				&& EqualityComparer<T2>.Default.Equals(Item2, other.Item2)
				&& EqualityComparer<T3>.Default.Equals(Item3, other.Item3);
		}
	}
}
