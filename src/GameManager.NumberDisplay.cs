/*
 * Turns a whole number written as a string of digits into display text, deciding everything from
 * the string's character count rather than its numeric value. CalculationBelow only inserts one
 * thousands comma into 4- to 6-character inputs. Calculations shortens 4- to 120-character inputs
 * to at most three leading digits plus a magnitude suffix: K, M, B, T, then AA through BI. Both
 * methods split the input into one-character strings, pick a layout from the length and rebuild
 * the result by concatenation, writing the length into a field of the partial class; other lengths
 * come back unchanged.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
   

 
    /// <summary>
    /// Formats a digit string with a single comma separator, e.g. "1234" becomes "1,234" and
    /// "987654" becomes "987,654". Only lengths 4 to 6 are reformatted. Strings of one to three
    /// characters need no separator, and strings of seven or more come back as they are, with no
    /// commas at all. A null argument fails on the Length read with a NullReferenceException before
    /// any branch runs.
    /// </summary>
    public string CalculationBelow(string givenValueBelow)
    {
        // The length goes into a field rather than a local, so after the call that field still
        // holds the character count of the most recent input. Every branch below reads the field,
        // not givenValueBelow.Length.
        calculatedvalueBelow = givenValueBelow.Length;

        // For an unsigned digit string without leading zeros, lengths 4 to 6 mean values from
        // 1,000 to 999,999; the strict comparisons leave out 3 and 7.
        if(calculatedvalueBelow > 3 && calculatedvalueBelow<7){
            // One slot per character, so indexes 0 to length minus 1 are valid in the
            // length-specific cases below.
            string[] returnStrings = new string[givenValueBelow.Length];

            for(int i = 0; i < givenValueBelow.Length;i++)
            {
                // Each char becomes its own string so that + below joins text; adding two chars
                // directly would sum their numeric codes instead.
                returnStrings[i] = givenValueBelow[i].ToString();
            }

            // Four characters put the comma after the first one, so "5000" gives "5,000".
            if(calculatedvalueBelow == 4)
                return returnStrings[0]+","+returnStrings[1]+returnStrings[2]+returnStrings[3];

            // Five characters put the comma after two, so "12345" gives "12,345".
            if(calculatedvalueBelow == 5)
                return returnStrings[0]+returnStrings[1]+","+returnStrings[2]+returnStrings[3]+returnStrings[4];

            // Six characters put the comma after three, so "123456" gives "123,456". In all three
            // cases exactly three characters remain right of the comma.
            if(calculatedvalueBelow == 6)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+","+returnStrings[3]+returnStrings[4]+returnStrings[5];

        } 
        // Only lengths 0 to 3 and 7 or more get here, since every length from 4 to 6 has already
        // returned. An empty string comes back empty.
        return givenValueBelow;
    }

    /// <summary>
    /// Abbreviates a digit string by magnitude. For length n, (n - 4) / 3 selects the suffix: 4–6
    /// is K, 7–9 M, 10–12 B, 13–15 T, 16–18 AA, and so on through 118–120 BI. The position within
    /// each group of three picks the layout: first d.dd, second dd.dd, third ddd with no decimals.
    /// Digits past those shown are dropped, not rounded, so "1999" gives "1.99K".
    /// </summary>
    public string Calculations(string givenValue)
    {
        // Like calculatedvalueBelow above, this field keeps the last input's length after return.
        // Every decision below rests on it alone, so any non-digit character, such as a leading
        // minus sign, also counts toward the magnitude.
        calculatedvalue = givenValue.Length;

        // Thousands, 4 to 6 characters. Every block below uses the same three layouts. Each
        // block's range covers exactly three lengths, and each length has its own return, so a
        // matching block never falls through to the next one.
        if(calculatedvalue > 3 && calculatedvalue<7)
        {
            // The layouts read at most indexes 0 to 3, and every length reaching any block is at
            // least 4, so those reads stay inside the array.
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                // Per-character strings make the + joins below concatenate text rather than add
                // char codes.
                returnStrings[i] = givenValue[i].ToString();
            }

            // "1234" gives "1.23K": one integer digit, then two decimals from positions 1 and 2.
            // Position 3 is discarded.
            if(calculatedvalue == 4)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"K";

            // "12345" gives "12.34K": two integer digits and two decimals, with the fifth
            // character dropped.
            if(calculatedvalue == 5)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"K";

            // "123456" gives "123K". With three integer digits no decimals are shown, so "123999"
            // also gives "123K".
            if(calculatedvalue == 6)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"K";

        }           
        
        // Millions, 7 to 9 characters: "1234567" gives "1.23M", "12345678" gives "12.34M" and
        // "123456789" gives "123M".
        if(calculatedvalue > 6 && calculatedvalue<10)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            if(calculatedvalue == 7)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"M";

            if(calculatedvalue == 8)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"M";

            if(calculatedvalue == 9)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"M";
         
        }       
           
        // Billions, 10 to 12 characters. "9876543210" gives "9.87B", not "9.88B", because the
        // trailing digits are cut rather than rounded.
        if(calculatedvalue > 9 && calculatedvalue<13)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            if(calculatedvalue == 10)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"B";

            if(calculatedvalue == 11)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"B";

            if(calculatedvalue == 12)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"B";
         
        }       
        
        
        // Trillions, 13 to 15 characters; T is the last single-letter suffix. "1000000000000"
        // gives "1.00T", since zeros after the point are kept as typed.
        if(calculatedvalue > 12 && calculatedvalue<16)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            if(calculatedvalue == 13)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"T";

            if(calculatedvalue == 14)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"T";

            if(calculatedvalue == 15)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"T";
         
        }       
        
        // Lengths 16 to 18 use AA, the first two-letter suffix, one group above T. A 16-character
        // string starting "1234" gives "1.23AA".
        if(calculatedvalue > 15 && calculatedvalue<19)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            if(calculatedvalue == 16)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"AA";

            if(calculatedvalue == 17)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"AA";

            if(calculatedvalue == 18)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"AA";
         
        }
        
        // AB covers 19 to 21 characters; a 20-character string starting "4567" gives "45.67AB".
        if(calculatedvalue > 18 && calculatedvalue<22)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            if(calculatedvalue == 19)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"AB";

            if(calculatedvalue == 20)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"AB";

            if(calculatedvalue == 21)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"AB";
         
        }

        // AC covers 22 to 24 characters; a 24-character string starting "999" gives "999AC".
        if(calculatedvalue > 21 && calculatedvalue<25)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            if(calculatedvalue == 22)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"AC";

            if(calculatedvalue == 23)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"AC";

            if(calculatedvalue == 24)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"AC";
         
        }

        // AD covers 25 to 27 characters. From AA onward the second letter advances by one for each
        // group of three lengths.
        if(calculatedvalue > 24 && calculatedvalue<28)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            if(calculatedvalue == 25)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"AD";

            if(calculatedvalue == 26)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"AD";

            if(calculatedvalue == 27)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"AD";
         
        } 

        // AE covers 28 to 30. For n = 29, (29 - 4) / 3 = 8, the ninth suffix counting from K at
        // index 0, and 29 is the middle length, so the layout is dd.ddAE.
        if(calculatedvalue > 27 && calculatedvalue<31)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            if(calculatedvalue == 28)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"AE";

            if(calculatedvalue == 29)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"AE";

            if(calculatedvalue == 30)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"AE";
         
        } 

        // AF covers 31 to 33 characters; 31 is the first of the group, so it shows d.ddAF.
        if(calculatedvalue > 30 && calculatedvalue<34)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            if(calculatedvalue == 31)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"AF";

            if(calculatedvalue == 32)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"AF";

            if(calculatedvalue == 33)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"AF";
         
        } 

        // AG covers 34 to 36; a 34-character string beginning "300" gives "3.00AG".
        if(calculatedvalue > 33 && calculatedvalue<37)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            if(calculatedvalue == 34)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"AG";

            if(calculatedvalue == 35)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"AG";

            if(calculatedvalue == 36)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"AG";
         
        } 

        // AH covers 37 to 39 characters.
        if(calculatedvalue > 36 && calculatedvalue<40)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            if(calculatedvalue == 37)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"AH";

            if(calculatedvalue == 38)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"AH";

            if(calculatedvalue == 39)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"AH";
         
        } 

        // AI covers 40 to 42 characters; 42 is the last of the group, so three integer digits and
        // no point.
        if(calculatedvalue > 39 && calculatedvalue<43)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            if(calculatedvalue == 40)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"AI";

            if(calculatedvalue == 41)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"AI";

            if(calculatedvalue == 42)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"AI";
         
        } 

        // AJ covers 43 to 45 characters.
        if(calculatedvalue > 42 && calculatedvalue<46)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            if(calculatedvalue == 43)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"AJ";

            if(calculatedvalue == 44)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"AJ";

            if(calculatedvalue == 45)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"AJ";
         
        }

        // AK covers 46 to 48 characters.
        if(calculatedvalue > 45 && calculatedvalue<49)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            if(calculatedvalue == 46)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"AK";

            if(calculatedvalue == 47)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"AK";

            if(calculatedvalue == 48)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"AK";
         
        }  

        // AL covers 49 to 51; length 50 is the group's middle, so it gets the dd.dd layout.
        if(calculatedvalue > 48 && calculatedvalue<52)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            if(calculatedvalue == 49)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"AL";

            if(calculatedvalue == 50)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"AL";

            if(calculatedvalue == 51)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"AL";
         
        }  

        // AM covers 52 to 54 characters.
        if(calculatedvalue > 51 && calculatedvalue<55)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            if(calculatedvalue == 52)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"AM";

            if(calculatedvalue == 53)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"AM";

            if(calculatedvalue == 54)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"AM";
         
        }  

        // AN covers 55 to 57 characters.
        if(calculatedvalue > 54 && calculatedvalue<58)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            if(calculatedvalue == 55)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"AN";

            if(calculatedvalue == 56)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"AN";

            if(calculatedvalue == 57)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"AN";
         
        }  

        // AO covers 58 to 60 characters.
        if(calculatedvalue > 57 && calculatedvalue<61)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            if(calculatedvalue == 58)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"AO";

            if(calculatedvalue == 59)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"AO";

            if(calculatedvalue == 60)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"AO";
         
        }

        // AP covers 61 to 63 characters.
        if(calculatedvalue > 60 && calculatedvalue<64)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            if(calculatedvalue == 61)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"AP";

            if(calculatedvalue == 62)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"AP";

            if(calculatedvalue == 63)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"AP";
         
        }  

        // AQ covers 64 to 66 characters.
        if(calculatedvalue > 63 && calculatedvalue<67)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            if(calculatedvalue == 64)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"AQ";

            if(calculatedvalue == 65)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"AQ";

            if(calculatedvalue == 66)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"AQ";
         
        }  

        // AR covers 67 to 69 characters.
        if(calculatedvalue > 66 && calculatedvalue<70)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            if(calculatedvalue == 67)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"AR";

            if(calculatedvalue == 68)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"AR";

            if(calculatedvalue == 69)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"AR";
         
        }  

        // AS covers 70 to 72 characters.
        if(calculatedvalue > 69 && calculatedvalue<73)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            if(calculatedvalue == 70)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"AS";

            if(calculatedvalue == 71)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"AS";

            if(calculatedvalue == 72)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"AS";
         
        } 

        // AT covers 73 to 75 characters.
        if(calculatedvalue > 72 && calculatedvalue<76)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            if(calculatedvalue == 73)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"AT";

            if(calculatedvalue == 74)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"AT";

            if(calculatedvalue == 75)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"AT";
         
        }

        // AU covers 76 to 78 characters.
        if(calculatedvalue > 75 && calculatedvalue<79)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            if(calculatedvalue == 76)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"AU";

            if(calculatedvalue == 77)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"AU";

            if(calculatedvalue == 78)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"AU";
         
        } 

        // AV covers 79 to 81 characters.
        if(calculatedvalue > 78 && calculatedvalue<82)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            if(calculatedvalue == 79)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"AV";

            if(calculatedvalue == 80)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"AV";

            if(calculatedvalue == 81)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"AV";
         
        } 

        // AW covers 82 to 84 characters.
        if(calculatedvalue > 81 && calculatedvalue<85)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            if(calculatedvalue == 82)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"AW";

            if(calculatedvalue == 83)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"AW";

            if(calculatedvalue == 84)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"AW";
         
        } 

        // AX covers 85 to 87 characters.
        if(calculatedvalue > 84 && calculatedvalue<88)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            if(calculatedvalue == 85)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"AX";

            if(calculatedvalue == 86)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"AX";

            if(calculatedvalue == 87)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"AX";
         
        } 

        // AY covers 88 to 90 characters.
        if(calculatedvalue > 87 && calculatedvalue<91)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            if(calculatedvalue == 88)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"AY";

            if(calculatedvalue == 89)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"AY";

            if(calculatedvalue == 90)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"AY";
         
        }

        // AZ covers 91 to 93 characters, the last suffix whose first letter is A.
        if(calculatedvalue > 90 && calculatedvalue<94)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            if(calculatedvalue == 91)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"AZ";

            if(calculatedvalue == 92)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"AZ";

            if(calculatedvalue == 93)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"AZ";
         
        }

        // BA covers 94 to 96. After AZ the first letter moves to B and the second restarts at A.
        // Check: (94 - 4) / 3 = 30, and counting AA as index 4 puts AZ at 29 and BA at 30.
        if(calculatedvalue > 93 && calculatedvalue < 97)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            
            // A 94-character string starting "7123" gives "7.12BA".
            if(calculatedvalue == 94)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"BA";

            if(calculatedvalue == 95)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"BA";

            if(calculatedvalue == 96)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"BA";

        }

        // BB covers 97 to 99 characters.
        if(calculatedvalue > 96 && calculatedvalue < 100)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            
            if(calculatedvalue == 97)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"BB";

            if(calculatedvalue == 98)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"BB";

            if(calculatedvalue == 99)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"BB";

        }

        // BC covers 100 to 102, the first group with three-digit lengths. A 100-character input is
        // the first of its group, so it shows d.ddBC.
        if(calculatedvalue > 99 && calculatedvalue < 103)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            
            if(calculatedvalue == 100)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"BC";

            if(calculatedvalue == 101)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"BC";

            if(calculatedvalue == 102)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"BC";

        }

        // BD covers 103 to 105 characters.
        if(calculatedvalue > 102 && calculatedvalue < 106)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            
            if(calculatedvalue == 103)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"BD";

            if(calculatedvalue == 104)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"BD";

            if(calculatedvalue == 105)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"BD";

        }

    
        // BE covers 106 to 108 characters.
        if(calculatedvalue > 105 && calculatedvalue < 109)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            
            if(calculatedvalue == 106)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"BE";

            if(calculatedvalue == 107)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"BE";

            if(calculatedvalue == 108)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"BE";

        }

        // BF covers 109 to 111 characters.
        if(calculatedvalue > 108 && calculatedvalue < 112)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            
            if(calculatedvalue == 109)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"BF";

            if(calculatedvalue == 110)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"BF";

            if(calculatedvalue == 111)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"BF";

        }

        // BG covers 112 to 114 characters.
        if(calculatedvalue > 111 && calculatedvalue < 115)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            
            if(calculatedvalue == 112)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"BG";

            if(calculatedvalue == 113)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"BG";

            if(calculatedvalue == 114)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"BG";

        }
        
        // BH covers 115 to 117 characters.
        if(calculatedvalue > 114 && calculatedvalue < 118)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            
            if(calculatedvalue == 115)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"BH";

            if(calculatedvalue == 116)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"BH";

            if(calculatedvalue == 117)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"BH";

        }

        // BI covers 118 to 120 characters, the highest handled group. A 121-character input fails
        // every range test and goes on to the final return.
        if(calculatedvalue > 117 && calculatedvalue < 121)
        {
            string[] returnStrings = new string[givenValue.Length];

            for(int i = 0; i < givenValue.Length;i++)
            {
                returnStrings[i] = givenValue[i].ToString();
            }

            
            if(calculatedvalue == 118)
                return returnStrings[0]+"."+returnStrings[1]+returnStrings[2]+"BI";

            if(calculatedvalue == 119)
                return returnStrings[0]+returnStrings[1]+"."+returnStrings[2]+returnStrings[3]+"BI";

            // Length 120 shows only the first three characters before BI, hiding the other 117.
            if(calculatedvalue == 120)
                return returnStrings[0]+returnStrings[1]+returnStrings[2]+"BI";

        }
        
        
        // Only lengths 0 to 3 and above 120 get here. Those come back without suffix or
        // shortening, so a 121-digit value is shown in full and an empty string comes back empty.
        return givenValue;
    }

}
