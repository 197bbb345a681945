using System.Numerics;

namespace QuadaRen.Functions;

/// <summary>
/// Primality tests used by IsPrime: Miller-Rabin with fixed bases (exact below 2^64) and
/// Baillie-PSW (Miller-Rabin base 2 plus a strong Lucas test) for larger numbers.
/// </summary>
internal static class Primes
{
    // The first twelve primes: as Miller-Rabin bases they decide every n < 3.3 * 10^24.
    private static readonly int[] SmallPrimes = [2, 3, 5, 7, 11, 13, 17, 19, 23, 29, 31, 37];

    internal static bool IsPrimeUInt64Deterministic(ulong n)
    {
        if (TrialDivision(n, out bool prime))
            return prime;
        foreach (int a in SmallPrimes)
        {
            if (!IsStrongProbablePrime(n, a))
                return false;
        }
        return true;
    }

    internal static bool IsPrimeBpsw(BigInteger n)
    {
        if (TrialDivision(n, out bool prime))
            return prime;
        return IsStrongProbablePrime(n, 2) && IsStrongLucasProbablePrime(n);
    }

    /// <summary>
    /// Decides n &lt; 2 and n with a small prime factor; returns false when n needs the full test.
    /// </summary>
    private static bool TrialDivision(BigInteger n, out bool prime)
    {
        prime = false;
        if (n < 2)
            return true;
        foreach (int p in SmallPrimes)
        {
            if (n % p == 0)
            {
                prime = n == p;
                return true;
            }
        }
        return false;
    }

    private static bool IsStrongProbablePrime(BigInteger n, BigInteger a)
    {
        BigInteger d = n - 1;
        int s = 0;
        while (d.IsEven)
        {
            d >>= 1;
            s++;
        }
        BigInteger x = BigInteger.ModPow(a, d, n);
        if (x.IsOne || x == n - 1)
            return true;
        for (int r = 1; r < s; r++)
        {
            x = x * x % n;
            if (x == n - 1)
                return true;
        }
        return false;
    }

    /// <summary>
    /// Strong Lucas test with Selfridge's parameters: D is the first of 5, -7, 9, -11, ... with
    /// Jacobi(D/n) = -1, P = 1, Q = (1 - D) / 4.
    /// </summary>
    private static bool IsStrongLucasProbablePrime(BigInteger n)
    {
        BigInteger root = Sqrt(n);
        if (root * root == n)
            return false;

        BigInteger d = 5;
        while (Jacobi(d, n) != -1)
            d = d.Sign > 0 ? -(d + 2) : -d + 2;
        BigInteger q = (1 - d) / 4;

        BigInteger k = n + 1;
        int s = 0;
        while (k.IsEven)
        {
            k >>= 1;
            s++;
        }

        // U_1 = 1, V_1 = P = 1, then double (and step by one) along the bits of k.
        BigInteger u = 1, v = 1, qk = Mod(q, n);
        for (int bit = (int)k.GetBitLength() - 2; bit >= 0; bit--)
        {
            u = u * v % n;
            v = Mod(v * v - 2 * qk, n);
            qk = qk * qk % n;
            if (!((k >> bit) & 1).IsZero)
            {
                BigInteger u2 = Half(u + v, n);
                v = Half(Mod(d * u + v, n), n);
                u = u2;
                qk = Mod(qk * q, n);
            }
        }

        if (u.IsZero || v.IsZero)
            return true;
        for (int r = 1; r < s; r++)
        {
            v = Mod(v * v - 2 * qk, n);
            if (v.IsZero)
                return true;
            qk = qk * qk % n;
        }
        return false;
    }

    private static BigInteger Mod(BigInteger a, BigInteger n) => (a % n + n) % n;

    // a / 2 modulo an odd n
    private static BigInteger Half(BigInteger a, BigInteger n) => (a.IsEven ? a : a + n) / 2 % n;

    private static int Jacobi(BigInteger a, BigInteger n)
    {
        a = Mod(a, n);
        int result = 1;
        while (!a.IsZero)
        {
            while (a.IsEven)
            {
                a >>= 1;
                int r = (int)(n % 8);
                if (r == 3 || r == 5)
                    result = -result;
            }
            (a, n) = (n, a);
            if (a % 4 == 3 && n % 4 == 3)
                result = -result;
            a %= n;
        }
        return n.IsOne ? result : 0;
    }

    private static BigInteger Sqrt(BigInteger n)
    {
        // Newton's method from a power of two above the root
        BigInteger x = BigInteger.One << (int)((n.GetBitLength() + 1) / 2);
        for (BigInteger y = (x + n / x) / 2; y < x; y = (x + n / x) / 2)
            x = y;
        return x;
    }
}
