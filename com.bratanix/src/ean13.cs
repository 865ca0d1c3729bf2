/*
 * Builds an EAN-13 digit string: the constructor right-pads the input with zeros to 12 characters
 * and appends a check digit, and codestring maps those digits to letters with * and + separators.
 */
using System;

namespace com.bratanix {
  /// <summary>
  /// Class defining an EAN13 barcode
  ///  Use: 
  /// 
  ///    ean13 ean;  
  ///    ean = new ean13("2000017000035");
  ///  
  /// </summary>
  public class ean13 {
    public string article;

    public ean13(string s1) {
      while (s1.Length < 12) s1 += "0";
      article = s1;
      article += generate_checksum();
    }

    private string generate_checksum() 
    {
      bool odd=true;
      int checksum=0;
      int[] digit={0,1,2,3,4,5,6,7,8,9};

      int multiplier=0;
      // Weights digits 3, 1, 3, ... from the right; for 200001700003 the sum is 9+7+3+2 = 21,
      // giving check digit 10 - 1 = 9.
      for (int i=article.Length;i>0;i--) 
      {
        if (odd) {
          odd=false;
          multiplier=3;
        }
        else {
          odd=true;
          multiplier=1;
        }
        checksum+=digit[System.Convert.ToInt32(article.Substring(i-1,1))]*multiplier;
      }
      
      checksum=10 - checksum % 10;
      // A sum ending in 0 yields 10 above, which becomes 0.
      checksum=checksum==10?0:checksum;
      
      return checksum.ToString();
    }

    void reverse()
    {
      string s1 = "";
      for (int i=article.Length-1;i>=0;i-- ) 
      {
        s1+=article.Substring(i,1);
      }
      article=s1;
    }

    public string codestring()
    {
      string s1 = article.Substring(0,1) + ((char)(65 + System.Convert.ToInt32(article.Substring(1,1)))).ToString();
      int firstcode = System.Convert.ToInt32(article.Substring(0,1));
      // The first digit decides, for each of digits 3 to 7, between A–J (65 + digit) and K–T (75 +
      // digit); a first digit of 0 uses A–J for all.
      for (int i=3; i<=7; i++ ) 
      {
        bool bl =false;
        switch (i) 
        {
          case 3:  bl = Array.IndexOf(new int[]{0,1,2,3},firstcode)>=0; break;
          case 4:  bl = Array.IndexOf(new int[]{0,4,7,8},firstcode)>=0; break;
          case 5:  bl = Array.IndexOf(new int[]{0,1,4,5,9},firstcode)>=0; break;
          case 6:  bl = Array.IndexOf(new int[]{0,2,5,6,7},firstcode)>=0; break;
          case 7:  bl = Array.IndexOf(new int[]{0,3,6,8,9},firstcode)>=0; break;
        }
        if (bl) 
          s1 += ((char)(65 + System.Convert.ToInt32(article.Substring(i-1,1)))).ToString();
        else 
          s1 += ((char)(75 +  System.Convert.ToInt32(article.Substring(i-1,1)))).ToString();
      }
      
      s1 +="*";
      
      // Digits 8 to 13 map to a–j (97 + digit).
      for (int i=8; i<=13 && i<=article.Length ;i++) 
      {
        s1 += ((char)(97 + System.Convert.ToInt32(article.Substring(i-1,1)))).ToString();
      }
        
      s1 += "+";
      
      return s1;
    }
    
  }
}
