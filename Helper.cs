/// <summary>
/// Modula-2 DIV and MOD: the quotient is rounded toward minus infinity and the remainder takes
/// the divisor's sign.
/// </summary>
public sealed class Helper{
	public static int divI(int lSrc, int rSrc){
		int quotient = lSrc / rSrc;
		if(lSrc % rSrc != 0 && (lSrc < 0) != (rSrc < 0)){
			quotient--;
		}
		return quotient;
	}

	public static int modI(int lSrc, int rSrc){
		int remainder = lSrc % rSrc;
		if(remainder != 0 && (remainder < 0) != (rSrc < 0)){
			remainder += rSrc;
		}
		return remainder;
	}
}
