/*
 * Gives web applications self-contained dongle reads keyed by the application name. Each property
 * read finds the first local dongle whose product name matches AppName, reads one value, closes
 * the dongle and returns the value as text. If the open fails, it returns "-1" instead.
 */
namespace LORVALIN.Securitys {
  public class WebAppSecuritys : NewGrandDog {
    private string m_AppName = string.Empty;

    public WebAppSecuritys(string p_AppName) {
      m_AppName = p_AppName;
    }

    public string AppName {
      get {
        return m_AppName;
      }
      set {
        m_AppName = value;
      }
    }

    #region Web加密狗方法

    public override string GetProductCurrentNo {
      get {
        Grand_OpenDog(RC_OPEN_FIRST_IN_LOCAL, AppName);
        if (this.RetCode == 0) {
          string ProductCurrentNo = this.Grand_GetProductCurrentNo().ToString();
          // Closing before returning means each read both acquires and releases the dongle. It
          // also overwrites RetCode with the close status.
          this.Grand_CloseDog();
          return ProductCurrentNo;
        } else return E_RC_FAILED.ToString();
      }
    }

    public override string GetCurrentNo {
      get {
        Grand_OpenDog(RC_OPEN_FIRST_IN_LOCAL, AppName);
        if (this.RetCode == 0) {
          NewGrandDog._DogInfo info = this.GetCurrentInfo();
          this.Grand_CloseDog();
          return info.CurrentNumber.ToString();
        } else return E_RC_FAILED.ToString();
      }
    }
    #endregion
  }
}
