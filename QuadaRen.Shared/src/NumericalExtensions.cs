/*
 * Type-agnostic numeric helpers that take boxed values and switch on their runtime type. They turn
 * boxed integers into BigInteger, resize an integer by a byte-width code, and convert between
 * degrees and radians. They also narrow a value to the smallest numeric type that holds it, and
 * render numbers as octal or binary text. Fixed-width types show their raw two's-complement or
 * IEEE bit pattern, padded to the type's full width. BigInteger shows a sign and magnitude
 * instead. Two private digit loops do the base conversion for the long, ulong, float, double,
 * decimal and BigInteger overloads.
 */
using ExtendedNumerics;
using System;
using System.Linq;
using System.Numerics;
using System.Text;

namespace QuadaRen
{
    public static class NumericalExtensions
    {
        /// <summary>
        /// Only the eight primitive integer types are accepted. BigInteger itself, decimal,
        /// floating types and null all give null.
        /// </summary>
        public static BigInteger? CreateBigInteger(object boxedInteger)
        {
            switch (boxedInteger)
            {
               case byte b: return new BigInteger(b);
               case sbyte sb: return new BigInteger(sb);
               case short s: return new BigInteger(s);
               case ushort us: return new BigInteger(us);
               case int i: return new BigInteger(i);
               case uint ui: return new BigInteger(ui);
               case long l: return new BigInteger(l);
               case ulong ul: return new BigInteger(ul);
            }
            return null;
        }

        /// <summary>
        /// The specifier's magnitude is the byte width and a negative sign picks the signed type,
        /// so -4 gives int and 8 gives ulong. Any other code returns the original value unchanged.
        /// In the default unchecked context, casts keep the low-order bits, so 300 with specifier 1
        /// becomes byte 44.
        /// </summary>
        public static object ConvertIntegerToSpecificType(this object value, int typeSpecifier)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value));
            
            // ulong is handled apart because Convert.ToInt64 throws OverflowException for ulong
            // values above long.MaxValue.
            if (value is ulong ulongValue)
            {
				ulong v = Convert.ToUInt64(value); // Convert from .NET default type to this type.
				return typeSpecifier switch
				{
					1 => (byte)v,
					-1 => (sbyte)v,
					2 => (ushort)v,
					-2 => (short)v,
					4 => (uint)v,
					-4 => (int)v,
					8 => v,
					-8 => (long)v,
					_ => value
				};
			}

            // Every other boxed value goes through Convert.ToInt64. It rounds fractional values,
            // so 2.5 gives 2. It throws for values outside the long range or types it can't
            // convert.
            long signedValue = Convert.ToInt64(value);
			return typeSpecifier switch                    // Convert from .NET default type to this type.
			{
				1 => (byte)signedValue,
				-1 => (sbyte)signedValue,
				2 => (ushort)signedValue,
				-2 => (short)signedValue,
				4 => (uint)signedValue,
				-4 => (int)signedValue,
				8 => (ulong)signedValue,
				-8 => signedValue,
				_ => value
			};
		}
        /// <summary>
        /// Converts a radian value to degrees.
        /// </summary>
        /// <param name="boxedRadians">The angle in radians.</param>
        /// <returns>The equivalent angle in degrees.</returns>
		public static object? RadiansToDegrees(this object boxedRadians)
		{
			if (boxedRadians == null)
				return null;

			// Each numeric primitive is widened to double, so a result is always a boxed double; π
			// gives 180.0. BigInteger, BigDecimal and other types fall to default and give null.
			switch (boxedRadians)
			{
				case double r: return r * 180.0 / Math.PI;
				case float f: return f * 180.0 / Math.PI;
				case int i: return i * 180.0 / Math.PI;
				case long l: return l * 180.0 / Math.PI;
				case decimal d: return (double)d * 180.0 / Math.PI;
				case short s: return s * 180.0 / Math.PI;
				case byte b: return b * 180.0 / Math.PI;
				case uint ui: return ui * 180.0 / Math.PI;
				case ulong ul: return ul * 180.0 / Math.PI;
				case ushort us: return us * 180.0 / Math.PI;
				case sbyte sb: return sb * 180.0 / Math.PI;
				default:
					return null;
			}
		}
        /// <summary>
        /// Converts a degree value to radians.
        /// </summary>
        /// <param name="boxedDegrees">The angle in degrees.</param>
        /// <returns>The equivalent angle in radians.</returns>
		public static object? DegreesToRadians(this object boxedDegrees)
		{
			if (boxedDegrees == null)
				return null;

			// As in RadiansToDegrees, every result is a double, and unhandled types give null; 180
			// gives π.
			switch (boxedDegrees)
			{
				case double d: return d * Math.PI / 180.0;
				case float f: return f * Math.PI / 180.0;
				case int i: return i * Math.PI / 180.0;
				case long l: return l * Math.PI / 180.0;
				case decimal dec: return (double)dec * Math.PI / 180.0;
				case short s: return s * Math.PI / 180.0;
				case byte b: return b * Math.PI / 180.0;
				case uint ui: return ui * Math.PI / 180.0;
				case ulong ul: return ul * Math.PI / 180.0;
				case ushort us: return us * Math.PI / 180.0;
				case sbyte sb: return sb * Math.PI / 180.0;
				default: return null;
			}
		}
        /// <summary>
        /// Minimizes the type of a numeric value to the smallest applicable type.
        /// </summary>
        /// <param name="value">The value to reduce in type.</param>
        /// <returns>A more minimal type if possible, otherwise the value itself; null if the value is null.</returns>
		public static object? ReduceNumericType(this object value)
		{
			if (value == null)
				return null;

			// A fractional BigDecimal is tried as decimal first, then float, then double, and
			// stays a BigDecimal if none fits; 1.5 becomes decimal 1.5m. A whole value takes the
			// integer path, so 42 becomes sbyte 42.
			if (value is BigDecimal bigDecimalValue)
			{
				return bigDecimalValue.DecimalPlaces != 0
					? bigDecimalValue <= decimal.MaxValue && bigDecimalValue >= decimal.MinValue
						? (object)(decimal)bigDecimalValue
						: bigDecimalValue <= float.MaxValue && bigDecimalValue >= float.MinValue
							? (object)(float)bigDecimalValue
							: bigDecimalValue <= double.MaxValue && bigDecimalValue >= double.MinValue
								? (object)(double)bigDecimalValue
								: bigDecimalValue
					: bigDecimalValue <= long.MaxValue && bigDecimalValue >= long.MinValue
						? ReduceToSmallestInteger((long)bigDecimalValue.GetWholePart())
						: bigDecimalValue.GetWholePart();
			}

			// A whole float within the long range becomes an integer; 3.0f gives sbyte 3. NaN
			// counts as fractional and infinities fail the range check, so both stay float.
			if (value is float floatValue)
			{
				return HasFractionalPart(floatValue)
					? floatValue
					: floatValue >= long.MinValue && floatValue <= long.MaxValue ? ReduceToSmallestInteger((long)floatValue) : floatValue;
			}

			// A fractional double narrows to float only if it round-trips exactly. 0.5 becomes
			// 0.5f, while 0.1 stays double because (float)0.1 differs. NaN also stays double,
			// since NaN never compares equal.
			if (value is double doubleValue)
			{
				if (HasFractionalPart(doubleValue))
				{
					var converted = (float)doubleValue;
					return converted == doubleValue ? (object)converted : doubleValue;
				}
				return doubleValue >= long.MinValue && doubleValue <= long.MaxValue ? ReduceToSmallestInteger((long)doubleValue) : doubleValue;
			}

			// A fractional decimal stays decimal rather than moving to a binary floating type.
			if (value is decimal decValue)
			{
				return HasFractionalPart(decValue)
					? decValue
					: decValue >= long.MinValue && decValue <= long.MaxValue ? ReduceToSmallestInteger((long)decValue) : decValue;
			}

			// For non-negative values this branch picks unsigned types first, so int 100 gives
			// byte 100. The float and decimal paths go through ReduceToSmallestInteger, which
			// gives sbyte 100 for 100.0.
			if (value is byte || value is sbyte || value is short || value is ushort ||
				value is int || value is uint || value is long || value is ulong)
			{
				bool isNegative = false;
				ulong absValue;
				switch (value)
				{
					case byte b: absValue = b; break;
					case sbyte sb:
						isNegative = sb < 0;
						absValue = (ulong)Math.Abs((long)sb);
						break;
					case short s:
						isNegative = s < 0;
						absValue = (ulong)Math.Abs((long)s);
						break;
					case ushort us: absValue = us; break;
					case int i:
						isNegative = i < 0;
						absValue = (ulong)Math.Abs((long)i);
						break;
					case uint ui: absValue = ui; break;
					case long l:
						isNegative = l < 0;
						// The unchecked negation keeps long.MinValue from throwing. Casting the
						// wrapped result to ulong yields 2^63, the correct magnitude.
						absValue = unchecked((ulong)(isNegative ? -l : l));
						break;
					case ulong ul: absValue = ul; break;
					default: return null;
				}

				// Negative values only ever narrow to signed types, in the order sbyte, short,
				// int, long.
				if (isNegative)
				{
					long signedValue = Convert.ToInt64(value);
					return signedValue >= sbyte.MinValue && signedValue <= sbyte.MaxValue
						? (object)(sbyte)signedValue
						: signedValue >= short.MinValue && signedValue <= short.MaxValue
							? (object)(short)signedValue
							: signedValue >= int.MinValue && signedValue <= int.MaxValue
								? (object)(int)signedValue
								: signedValue; // Must be long.
				}
				else
				{
					// The ladder runs byte, ushort, uint, long, then ulong for anything above
					// long.MaxValue.
					return absValue <= byte.MaxValue ? (object)(byte)absValue :
						   absValue <= ushort.MaxValue ? (object)(ushort)absValue :
						   absValue <= uint.MaxValue ? (object)(uint)absValue :
						   absValue <= long.MaxValue ? (object)(long)absValue :
						   absValue; // Must be ulong.
				}
			}

			if (value is BigInteger bigIntegerValue)
			{
				return ReduceToSmallestInteger(bigIntegerValue);
			}

			// Non-numeric values and unhandled types come back unchanged.
			return value;
		}

		/// <summary>
		/// Each overload is true when the value differs from its truncation. NaN is therefore
		/// fractional, and infinities are not.
		/// </summary>
		private static bool HasFractionalPart(decimal value) => value != decimal.Truncate(value);
		private static bool HasFractionalPart(double value) => value != Math.Truncate(value);
		private static bool HasFractionalPart(float value) => value != MathF.Truncate(value);

		/// <summary>
		/// At each width the signed type is tried before the unsigned one. So 100 gives sbyte, 200
		/// gives byte, -200 gives short and 40000 gives ushort.
		/// </summary>
		private static object ReduceToSmallestInteger(long value)
		{
			return value >= sbyte.MinValue && value <= sbyte.MaxValue
				? (object)(sbyte)value
				: value >= byte.MinValue && value <= byte.MaxValue
					? (object)(byte)value
					: value >= short.MinValue && value <= short.MaxValue
						? (object)(short)value
						: value >= ushort.MinValue && value <= ushort.MaxValue
							? (object)(ushort)value
							: value >= int.MinValue && value <= int.MaxValue
								? (object)(int)value
								: value >= uint.MinValue && value <= uint.MaxValue
									? (object)(uint)value
									: value; // Must be long.
		}

		/// <summary>
		/// This follows the same ladder as the long overload, then tries long and ulong. Only
		/// values beyond the ulong range stay BigInteger.
		/// </summary>
		private static object ReduceToSmallestInteger(BigInteger value)
		{
			return value >= sbyte.MinValue && value <= sbyte.MaxValue
				? (object)(sbyte)value
				: value >= byte.MinValue && value <= byte.MaxValue
					? (object)(byte)value
					: value >= short.MinValue && value <= short.MaxValue
						? (object)(short)value
						: value >= ushort.MinValue && value <= ushort.MaxValue
							? (object)(ushort)value
							: value >= int.MinValue && value <= int.MaxValue
								? (object)(int)value
								: value >= uint.MinValue && value <= uint.MaxValue
									? (object)(uint)value
									: value >= long.MinValue && value <= long.MaxValue
										? (object)(long)value
										: value >= ulong.MinValue && value <= ulong.MaxValue
											? (object)(ulong)value
											: value; // Must be BigInteger.
		}
        /// <summary>
        /// With signedMathematical set, a negative value becomes "-" plus its magnitude. Otherwise
        /// a negative value is read as unsigned: its two's-complement little-endian bytes gain a
        /// 0x00 top byte. So -1, stored as {0xFF}, becomes 255 and prints as "377". Digits come
        /// from repeated mod and divide by 8, each inserted at the front.
        /// </summary>
        private static string BigIntegerToOctalString(BigInteger value, bool signedMathematical)
		{
			if (value == 0) return "0";

			var sb = new StringBuilder();
			bool isNegative = false;

			if (signedMathematical && value < 0)
			{
				isNegative = true;
				value = BigInteger.Abs(value);
			}
			else if (value < 0)
			{
				byte[] bytes = value.ToByteArray();
				if (bytes.Length > 0 && (bytes[^1] & 0x80) != 0)
				{
					value = new BigInteger(bytes.Concat(new byte[] { 0x00 }).ToArray());
				}
			}

			while (value > 0)
			{
				var digit = value % 8;
				sb.Insert(0, digit.ToString());
				value /= 8;
			}

			return (isNegative ? "-" : string.Empty) + sb.ToString();
		}

		/// <summary>
		/// This mirrors BigIntegerToOctalString in base 2. For example, -1 without
		/// signedMathematical prints "11111111".
		/// </summary>
		private static string BigIntegerToBinaryString(BigInteger value, bool signedMathematical)
		{
			if (value == 0) return "0";

			var sb = new StringBuilder();
			bool isNegative = false;

			if (signedMathematical && value < 0)
			{
				isNegative = true;
				value = BigInteger.Abs(value);
			}
			else if (value < 0)
			{
				byte[] bytes = value.ToByteArray();
				if (bytes.Length > 0 && (bytes[^1] & 0x80) != 0)
				{
					value = new BigInteger(bytes.Concat(new byte[] { 0x00 }).ToArray());
				}
			}

			while (value > 0)
			{
				var digit = value % 2;
				sb.Insert(0, digit.ToString());
				value /= 2;
			}

			return (isNegative ? "-" : string.Empty) + sb.ToString();
		}
		/// <summary>
		/// Each byte becomes eight bits, most significant first, with bytes kept in array order.
		/// There is no sign handling or trimming of leading zeros.
		/// </summary>
		private static string BytesToBinaryString(byte[] bytes)
		{
			var sb = new StringBuilder();
			foreach (byte b in bytes)
			{
				sb.Append(Convert.ToString(b, 2).PadLeft(8, '0'));
			}
			return sb.ToString();
		}

		// Extension methods for each numerical type

		// Float (32-bit floating-point)
		public static string ToOctalString(this float value)
		{
			// The cast to uint keeps the sign bit as the top bit. 32 bits need at most 11 octal
			// digits, hence the padding to 11.
			uint bits = (uint)BitConverter.SingleToInt32Bits(value);
			return BigIntegerToOctalString(new BigInteger(bits), false).PadLeft(11, '0');
		}

		public static string ToBinaryString(this float value)
		{
			// The result is the IEEE bit layout; 1.0f gives 0011111110 followed by twenty-two
			// zeros.
			uint bits = (uint)BitConverter.SingleToInt32Bits(value);
			return BigIntegerToBinaryString(new BigInteger(bits), false).PadLeft(32, '0');
		}

		// Double (64-bit floating-point)
		public static string ToOctalString(this double value)
		{
			// 64 bits need at most 22 octal digits.
			ulong bits = (ulong)BitConverter.DoubleToInt64Bits(value);
			return BigIntegerToOctalString(new BigInteger(bits), false).PadLeft(22, '0');
		}

		public static string ToBinaryString(this double value)
		{
			ulong bits = (ulong)BitConverter.DoubleToInt64Bits(value);
			return BigIntegerToBinaryString(new BigInteger(bits), false).PadLeft(64, '0');
		}

		// Decimal (128-bit decimal type)
		public static string ToOctalString(this decimal value)
		{
			// The four words from GetBits are the 96-bit integer in three parts plus the flags
			// word holding sign and scale. They are laid out in BitConverter's byte order, so the
			// flags become the top 32 bits. The appended 0x00 keeps the BigInteger non-negative.
			// No padding is applied, so 1m prints "1".
			int[] bits = decimal.GetBits(value);
			byte[] bytes = new byte[16];
			Buffer.BlockCopy(BitConverter.GetBytes(bits[0]), 0, bytes, 0, 4);
			Buffer.BlockCopy(BitConverter.GetBytes(bits[1]), 0, bytes, 4, 4);
			Buffer.BlockCopy(BitConverter.GetBytes(bits[2]), 0, bytes, 8, 4);
			Buffer.BlockCopy(BitConverter.GetBytes(bits[3]), 0, bytes, 12, 4);

			BigInteger bigInt = new BigInteger(bytes.Concat(new byte[] { 0x00 }).ToArray());
			return BigIntegerToOctalString(bigInt, false);
		}

		public static string ToBinaryString(this decimal value)
		{
			// This uses the same byte layout as the decimal ToOctalString, also without padding to
			// 128 bits.
			int[] bits = decimal.GetBits(value);
			byte[] bytes = new byte[16];
			Buffer.BlockCopy(BitConverter.GetBytes(bits[0]), 0, bytes, 0, 4);
			Buffer.BlockCopy(BitConverter.GetBytes(bits[1]), 0, bytes, 4, 4);
			Buffer.BlockCopy(BitConverter.GetBytes(bits[2]), 0, bytes, 8, 4);
			Buffer.BlockCopy(BitConverter.GetBytes(bits[3]), 0, bytes, 12, 4);

			BigInteger bigInt = new BigInteger(bytes.Concat(new byte[] { 0x00 }).ToArray());
			return BigIntegerToBinaryString(bigInt, false);
		}

		public static string ToOctalString(this BigInteger value)
		{
			// BigInteger has no fixed width, so a value is shown by sign and magnitude; -8 gives
			// "-10".
			return BigIntegerToOctalString(value, true);
		}

		public static string ToBinaryString(this BigInteger value)
		{
			return BigIntegerToBinaryString(value, true);
		}

		public static string ToOctalString(this sbyte value)
		{
			// The cast to byte shows the two's-complement pattern, so -1 gives "377".
			byte unsigned = (byte)value;
			return Convert.ToString(unsigned, 8).PadLeft(3, '0');
		}

		public static string ToOctalString(this byte value)
		{
			return Convert.ToString(value, 8).PadLeft(3, '0');
		}

		public static string ToOctalString(this short value)
		{
			// 16 bits need at most 6 octal digits.
			ushort unsigned = (ushort)value;
			return Convert.ToString(unsigned, 8).PadLeft(6, '0');
		}

		public static string ToOctalString(this ushort value)
		{
			return Convert.ToString(value, 8).PadLeft(6, '0');
		}

		public static string ToOctalString(this int value)
		{
			uint unsigned = (uint)value;
			return Convert.ToString(unsigned, 8).PadLeft(11, '0');
		}

		public static string ToOctalString(this uint value)
		{
			return Convert.ToString(value, 8).PadLeft(11, '0');
		}

		public static string ToOctalString(this long value)
		{
			// The cast to ulong keeps the bit pattern, so -1L gives "1" followed by twenty-one 7s.
			ulong unsigned = (ulong)value;
			return BigIntegerToOctalString(new BigInteger(unsigned), false).PadLeft(22, '0');
		}

		public static string ToOctalString(this ulong value)
		{
			return BigIntegerToOctalString(new BigInteger(value), false).PadLeft(22, '0');
		}

		public static string ToBinaryString(this sbyte value)
		{
			// -2 gives "11111110".
			byte unsigned = (byte)value;
			return Convert.ToString(unsigned, 2).PadLeft(8, '0');
		}

		public static string ToBinaryString(this byte value)
		{
			return Convert.ToString(value, 2).PadLeft(8, '0');
		}

		public static string ToBinaryString(this short value)
		{
			// The unsigned cast keeps the 16-bit pattern, so -1 gives sixteen 1s.
			ushort unsigned = (ushort)value;
			return Convert.ToString(unsigned, 2).PadLeft(16, '0');
		}

		public static string ToBinaryString(this ushort value)
		{
			return Convert.ToString(value, 2).PadLeft(16, '0');
		}

		public static string ToBinaryString(this int value)
		{
			uint unsigned = (uint)value;
			return Convert.ToString(unsigned, 2).PadLeft(32, '0');
		}

		public static string ToBinaryString(this uint value)
		{
			return Convert.ToString(value, 2).PadLeft(32, '0');
		}

		public static string ToBinaryString(this long value)
		{
			// The unsigned cast keeps all 64 bits, and the BigInteger loop then prints them padded
			// to 64.
			ulong unsigned = (ulong)value;
			return BigIntegerToBinaryString(new BigInteger(unsigned), false).PadLeft(64, '0');
		}

		public static string ToBinaryString(this ulong value)
		{
			return BigIntegerToBinaryString(new BigInteger(value), false).PadLeft(64, '0');
		}
	}
}
