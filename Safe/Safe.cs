/*
 * Each method performs one 32-bit signed (Int) or unsigned (Crd) arithmetic operation, writing the
 * result through dst and a one-byte flag through fail that is nonzero when the result overflows or
 * the operands are rejected. The methods share no state and take raw pointers, so callers must be
 * compiled as unsafe. Abs, negate, add, subtract and multiply always write dst and then derive
 * fail from the operands and the result. The division-family methods set fail first and write dst
 * only when fail is zero.
 */
using System;

namespace Safe{
	/// <summary>
	/// Holds only static methods and no fields, so no call depends on another.
	/// </summary>
	public sealed class Safe{
      /// <summary>
      /// fail flags Int32.MinValue, whose magnitude 2147483648 does not fit in an int; dst is still
      /// written in that case.
      /// </summary>
      unsafe public static void AbsInt(int lSrc, int* dst, byte* fail){
        *(bool*)fail = lSrc == Int32.MinValue;
        // For lSrc = -5, dst gets 5; zero and positive values are copied unchanged.
        if(lSrc < 0)
          { *dst = - lSrc; }
        else { *dst = lSrc; }
      }

      /*---------------------------------------------------------------*/

      unsafe public static void NegInt(int lSrc, int* dst, byte* fail){
        *(bool*)fail = lSrc == Int32.MinValue;
        *dst = - lSrc;
      }

      /*---------------------------------------------------------------*/

      unsafe public static void AddInt(int lSrc, int rSrc, int* dst, byte* fail){
        *dst = lSrc + rSrc;
        *(bool*)fail
          =
          ! ((lSrc >= 0 || rSrc >= 0 || *dst < 0)
             &&
             (lSrc <= 0 || rSrc <= 0 || *dst > 0));
      }

      /*---------------------------------------------------------------*/

      unsafe public static void AddCrd(uint lSrc, uint rSrc, uint* dst, byte* fail){
        *dst = lSrc + rSrc;
        *(bool*)fail = ! (rSrc <= *dst && lSrc <= *dst);
      }

      /*---------------------------------------------------------------*/

      unsafe public static void SubInt(int lSrc, int rSrc, int* dst, byte* fail){
        *dst = lSrc - rSrc;
        *(bool*)fail
          =
          ! ((lSrc >= 0 || rSrc <= 0 || *dst < 0)
             &&
             (lSrc < 0 || rSrc >= 0 || *dst > 0));
      }

      /*---------------------------------------------------------------*/

      unsafe public static void SubCrd(uint lSrc, uint rSrc, uint* dst, byte* fail){
        *dst = lSrc - rSrc;
        *(bool*)fail = lSrc < rSrc;
      }

      /*---------------------------------------------------------------*/
      unsafe public static void DivInt(int lSrc, int rSrc, int* dst, byte* fail){
        *fail = (byte) ((rSrc > 0)?(0):(1));
        // Any rSrc of zero or below sets fail, so DivInt(7, -2) fails even though the quotient
        // fits; only positive divisors reach Helper.divI, and on failure dst keeps whatever it
        // held before.
        if(*fail == 0){
          *dst = Helper.divI(lSrc, rSrc);
        }
      }
      /*---------------------------------------------------------------*/

      unsafe public static void DivInt4Q(int lop, int rop, int* dst, byte* fail){
        *(bool*)fail = ! (rop != 0 && (lop != Int32.MinValue || rop != (-1)));
        // Negative divisors pass here, unlike in DivInt; only zero and the pair MinValue and -1
        // fail, since that quotient would be 2147483648.
        if(*fail == 0){
          *dst = Helper.divI(lop, rop);
        }
      }

      /*---------------------------------------------------------------*/

      unsafe public static void DivCrd(uint lSrc, uint rSrc, uint* dst, byte* fail){
        *(bool*)fail = rSrc == 0U;
        // An unsigned quotient cannot overflow, so a zero divisor is the only failure; 7 / 2 gives
        // 3.
        if(*fail == 0){
          *dst = lSrc / rSrc;
        }
      }


     /********************/
      unsafe public static void SlashI(int lSrc, int rSrc, int* dst, byte* fail){
        *(bool*)fail = ! (rSrc != 0 && (lSrc != Int32.MinValue || rSrc != -1));
        // Uses the same guard as DivInt4Q, but the C# / operator truncates toward zero, so -7 / 2
        // gives -3.
        if(*fail == 0){
          *dst = lSrc / rSrc;
        }
      }

      /*---------------------------------------------------------------*/


      unsafe public static void SlashC(uint lSrc, uint rSrc, uint* dst, byte* fail){
        *(bool*)fail = rSrc == 0U;
        // Same check and result as DivCrd.
        if(*fail == 0){
          *dst = lSrc / rSrc;
        }
      }
      
      /*************/
      unsafe public static void RemInt(int lSrc, int rSrc, int* dst, byte* fail){
        *(bool*)fail = ! (rSrc != 0 && (lSrc != Int32.MinValue || rSrc != -1));
        // C# % takes the sign of the dividend, so -7 % 2 gives -1.
        if(*fail == 0){
          *dst = lSrc % rSrc;
        }
      }

      /*---------------------------------------------------------------*/

      unsafe public static void RemCrd(uint lSrc, uint rSrc, uint* dst, byte* fail){
        *(bool*)fail = rSrc == 0U;
        // Zero is the only divisor rejected.
        if(*fail == 0){
          *dst = lSrc % rSrc;
        }
      }

      /*************************/
      unsafe public static void ModInt(int lSrc, int rSrc, int* dst, byte* fail){
        *fail = (byte) ((rSrc > 0)?(0):(1));

        // As in DivInt, only positive divisors reach Helper.modI.
        if(*fail == 0){
          *dst = Helper.modI(lSrc, rSrc);
        }
      }
      /*---------------------------------------------------------------*/
      unsafe public static void ModInt4Q(int lop, int rop, int* dst, byte* fail){
        *(bool*)fail = ! (rop != 0 && (lop != Int32.MinValue || rop != (-1)));
        // Accepts negative divisors and rejects only zero and the pair MinValue and -1.
        if(*fail == 0){
          *dst = Helper.modI(lop, rop);
        }
      }
      /*---------------------------------------------------------------*/
      unsafe public static void ModCrd(uint lSrc, uint rSrc, uint* dst, byte* fail){
        *(bool*)fail = rSrc == 0U;
        // For unsigned operands the remainder and the modulus coincide, so this matches RemCrd.
        if(*fail == 0){
          *dst = lSrc % rSrc;
        }
      }

      /*************************/
      unsafe public static void MulInt(int lSrc, int rSrc, int* dst, byte* fail){
        *dst = lSrc * rSrc;
        *(bool*)fail = ! ((lSrc != Int32.MinValue || rSrc != (-1)) && (rSrc == 0 || *dst / rSrc == lSrc));
      }

      /*---------------------------------------------------------------*/

      unsafe public static void MulCrd(uint lSrc, uint rSrc, uint* dst, byte* fail){
        *dst = lSrc * rSrc;
        *(bool*)fail = rSrc != 0U && *dst / rSrc != lSrc;
      }
	} //class
} //namespace
