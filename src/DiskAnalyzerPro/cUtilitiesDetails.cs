/*
 * Stores one record of product-related values, each in a private field behind a public property
 * whose getter returns the field and whose setter stores the given value unchanged. There is no
 * validation, no derived state and no required order between properties, so callers can fill them
 * in any order and read back exactly what they stored. Unset strings and the image read as null,
 * IsInstalled as false, and Key and Priority as 0.
 */
using System.Drawing;

namespace DiskAnalyzerPro
{
  public class cUtilitiesDetails
  {
    string m_ProductName;
    string m_ProductTitle;
    string m_ButtonText;
    /// <summary>
    /// Held by reference only: assigning a new image through ProductImage replaces this reference
    /// without disposing the previous Image, so whoever created that image stays responsible for
    /// releasing it.
    /// </summary>
    Image m_ProductImage;
    bool m_IsInstalled;
    string m_CompletePath;
    string m_DownloadURL;
    /// <summary>
    /// Key and Priority are 16-bit shorts ranging from -32768 to 32767; an int assigned to them
    /// needs a cast, which truncates in an unchecked context and throws OverflowException in a
    /// checked one.
    /// </summary>
    short m_Key;
    string m_KeyFeaturestr1;
    string m_KeyFeaturestr2;
    string m_KeyFeaturestr3;
    /// <summary>
    /// Kept as plain text; nothing in this class decodes it or ties it to ProductImage or ImageURL.
    /// </summary>
    string m_Base64String;
    string m_ImageURL;
    string m_EULA;
    string m_PrivacyPolicy;
    short m_Priority;
    string m_Productkey;
    string m_ProductFolder;
    string m_Productexe;
    string m_ProductkeyVal;
    string m_Scanparams;

    public string ProductName
    {
      get
      {
        return this.m_ProductName;
      }
      set
      {
        this.m_ProductName = value;
      }
    }

    public string ProductTitle
    {
      get
      {
        return this.m_ProductTitle;
      }
      set
      {
        this.m_ProductTitle = value;
      }
    }

    public string ButtonText
    {
      get
      {
        return this.m_ButtonText;
      }
      set
      {
        this.m_ButtonText = value;
      }
    }

    public Image ProductImage
    {
      get
      {
        return this.m_ProductImage;
      }
      set
      {
        this.m_ProductImage = value;
      }
    }

    public bool IsInstalled
    {
      get
      {
        return this.m_IsInstalled;
      }
      set
      {
        this.m_IsInstalled = value;
      }
    }

    public string CompletePath
    {
      get
      {
        return this.m_CompletePath;
      }
      set
      {
        this.m_CompletePath = value;
      }
    }

    public string DownloadURL
    {
      get
      {
        return this.m_DownloadURL;
      }
      set
      {
        this.m_DownloadURL = value;
      }
    }

    /// <summary>
    /// Returns the last short assigned, or 0 if never set; no uniqueness is enforced, so two
    /// instances may hold the same Key.
    /// </summary>
    public short Key
    {
      get
      {
        return this.m_Key;
      }
      set
      {
        this.m_Key = value;
      }
    }

    public string KeyFeaturestr1
    {
      get
      {
        return this.m_KeyFeaturestr1;
      }
      set
      {
        this.m_KeyFeaturestr1 = value;
      }
    }

    public string KeyFeaturestr2
    {
      get
      {
        return this.m_KeyFeaturestr2;
      }
      set
      {
        this.m_KeyFeaturestr2 = value;
      }
    }

    public string KeyFeaturestr3
    {
      get
      {
        return this.m_KeyFeaturestr3;
      }
      set
      {
        this.m_KeyFeaturestr3 = value;
      }
    }

    public string Base64String
    {
      get
      {
        return this.m_Base64String;
      }
      set
      {
        this.m_Base64String = value;
      }
    }

    public string ImageURL
    {
      get
      {
        return this.m_ImageURL;
      }
      set
      {
        this.m_ImageURL = value;
      }
    }

    public string EULA
    {
      get
      {
        return this.m_EULA;
      }
      set
      {
        this.m_EULA = value;
      }
    }

    public string PrivacyPolicy
    {
      get
      {
        return this.m_PrivacyPolicy;
      }
      set
      {
        this.m_PrivacyPolicy = value;
      }
    }

    /// <summary>
    /// Nothing in this class sorts or compares by Priority; the value is only stored and returned.
    /// </summary>
    public short Priority
    {
      get
      {
        return this.m_Priority;
      }
      set
      {
        this.m_Priority = value;
      }
    }

    public string Productkey
    {
      get
      {
        return this.m_Productkey;
      }
      set
      {
        this.m_Productkey = value;
      }
    }

    public string ProductFolder
    {
      get
      {
        return this.m_ProductFolder;
      }
      set
      {
        this.m_ProductFolder = value;
      }
    }

    public string Productexe
    {
      get
      {
        return this.m_Productexe;
      }
      set
      {
        this.m_Productexe = value;
      }
    }

    public string ProductkeyVal
    {
      get
      {
        return this.m_ProductkeyVal;
      }
      set
      {
        this.m_ProductkeyVal = value;
      }
    }

    /// <summary>
    /// Like every property here, Scanparams accepts null or an empty string and stores it as is.
    /// </summary>
    public string Scanparams
    {
      get
      {
        return this.m_Scanparams;
      }
      set
      {
        this.m_Scanparams = value;
      }
    }
  }
}
