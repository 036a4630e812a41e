/*
 * Wraps a native dongle library through P/Invoke. Grand_OpenDog stores the handle the library
 * returns in ulDogHandle, and the other dongle calls pass that handle on, so a dongle must be
 * opened first and closed afterwards. Every wrapped call also writes its native status into
 * RetCode, where 0 means success. The base GetProductCurrentNo and GetCurrentNo return empty
 * strings and are meant to be overridden. GetCheckVersion and UserInstall call a separate setup
 * library and need no open dongle.
 */
using System;
using System.Runtime.InteropServices;

namespace LORVALIN.Securitys {
  public class NewGrandDog:ISecuritys {
    public const string DNAME      = "RCGrandDogW32.dll";

    //返回的错误代码定义
    public const ushort RC_ROOT_FILEID                     = 0x3F00;   // 文件目录访问权限的文件ID

    public const uint   RC_OPEN_FIRST_IN_LOCAL             = 1; //在本机的搜索编号最小的加密锁并打开它。[如果“采用许可证方式切换后台”，代表在本机的发布码最小的加密锁；否则，代表在本机的序列号最小的加密锁]
    public const uint   RC_OPEN_NEXT_IN_LOCAL              = 2; //在本机的搜索既定义的起始编号之后的编号最小的加密锁并打开它。[如果“采用许可证方式切换后台”，代表在本机的发布码比指定的发布码大、且为比大的发布码中的最小值的加密锁；否则，代表在本机的序列号比指定的序列号大、且为比大的序列号中的最小值的加密锁]
    public const uint   RC_OPEN_IN_LAN                     = 3; //在网络上的搜索编号等于序列号的加密锁并打开它。[如果“采用许可证方式切换后台”，代表在网络上的发布码等于指定的发布码的加密锁；否则，代表在网络上的序列号等于指定的序列号的加密锁]

    public const uint   RC_OPEN_LOCAL_FIRST                = 4; //在本机的搜索编号最小的加密锁并打开它。[如果“采用许可证方式切换后台”，代表在本机的发布码最小的加密锁；否则，代表在本机的序列号最小的加密锁]
    public const uint   RC_OPEN_LAN_FIRST                  = 5; //在网络上的搜索编号等于产品编号的加密锁并打开它。[如果“采用许可证方式切换后台”，代表在网络上的发布码等于指定的发布码的加密锁；否则，代表在网络上的序列号等于指定的序列号的加密锁]

    public const byte RC_DOGTYPE_LOCAL                     = 1;
    public const byte RC_DOGTYPE_NET                       = 2;

    public const byte RC_PASSWORDTYPE_USER                 = 1;    // 用户密码
    public const byte RC_PASSWORDTYPE_DEVELOPER            = 2;    // 开发者密码

    public const byte RC_KEY_AES                           = 1;
    public const byte RC_KEY_SIGN                          = 2;

    public const byte RC_TYPEFILE_DATA                     = 1;
    public const byte RC_TYPEFILE_LICENSE                  = 2;
    public const byte RC_TYPEFILE_ALGORITHMS               = 3;

    public const int  E_RC_FAILED                          = -1; //指示操作失败。失败的原因不限于以下列出的原因
    public const ulong E_RC_VERIFY_PASSWORD_FAILED         = 2820014092; //验证加密锁的开发者密码失败

    [DllImport(DNAME, CharSet = CharSet.Ansi)]
    public static extern uint rc_OpenDog( uint ulFlag, String pszProductName , ref uint pDogHandle);

    [DllImport(DNAME, CharSet = CharSet.Ansi)]
    public static extern uint rc_GetDogInfo( uint DogHandle, byte[] pHardwareInfo, ref uint pulLen);

    [DllImport(DNAME, CharSet = CharSet.Ansi)]
    public static extern uint rc_CloseDog( uint DogHandle);

    [DllImport(DNAME, CharSet = CharSet.Ansi)]
    public static extern uint rc_GetProductCurrentNo( uint DogHandle, ref uint pulProductCurrentNo);

    [DllImport(DNAME, CharSet = CharSet.Ansi)]
    public static extern uint rc_CheckDog( uint DogHandle );

    [DllImport("GrandDogSetup.dll", CharSet = CharSet.Ansi)]
    public static extern Int64 CheckVersion(Boolean bShowMessageBox,ref Int32 piUsbVerStatus,ref Int32 piParVerStatus);

    [DllImport("GrandDogSetup.dll", CharSet = CharSet.Ansi)]
    public static extern Int64 Install(Int32 flag);
    /// <summary>
    /// RetCode holds only the status of the latest call that sets it. Grand_GetProductCurrentNo
    /// returns the number rather than the status, so callers check RetCode afterwards.
    /// Grand_CloseDog does not reset ulDogHandle.
    /// </summary>
    public uint  RetCode;
    public uint ulDogHandle;

    public uint Grand_OpenDog( uint ulFlag, string pszProductName) {
      RetCode = rc_OpenDog(ulFlag, pszProductName, ref ulDogHandle);
      return RetCode;
    }

    public uint Grand_CloseDog() {
      RetCode = rc_CloseDog(ulDogHandle);
      return RetCode;
    }

    /// <summary>
    /// If the native call fails, the local stays 0, so this returns 0 and RetCode tells the caller
    /// why.
    /// </summary>
    public uint Grand_GetProductCurrentNo() {
      uint ulProductCurrentNo = 0;
      RetCode = rc_GetProductCurrentNo(ulDogHandle, ref ulProductCurrentNo);
      return ulProductCurrentNo;
    }

    public _DogInfo GetCurrentInfo() {
      _DogInfo obj = null;
      // The 13 bytes match the layout Init reads: a 4-byte serial, a 4-byte current number, 1 type
      // byte and 4 model characters. ulLen is passed by ref, so the library can change it.
      uint ulLen = 13;
      byte[] m_DataBuf = new byte[ulLen];
      RetCode = rc_GetDogInfo(ulDogHandle, m_DataBuf, ref ulLen);
      // Any nonzero status yields null, so callers must check the result before using it.
      if (RetCode == 0) {
        obj = new _DogInfo();
        obj.Init(m_DataBuf);
      }
      else {
        obj = null;
      }
      return obj;
    }
    public class _DogInfo {
      public uint SerialNumber;
      public uint CurrentNumber;
      public byte DogType;
      public string Model;

      public void Init(byte[] Data) {
        // Each value is little-endian. For example, the bytes 0x01, 0x02, 0x00, 0x00 give 1 +
        // 2*256 = 513. The 256u literals keep the sum in uint.
        SerialNumber = Data[0] + Data[1] * 256u + Data[2] * 256u * 256u + Data[3] * 256u * 256u * 256u;
        CurrentNumber = Data[4] + Data[5] * 256u + Data[6] * 256u * 256u + Data[7] * 256u * 256u * 256u;
        DogType = Data[8];
        // Each byte maps straight to the char with the same code (0 to 255), so the model is
        // always exactly 4 characters long.
        Model = Convert.ToChar(Data[9]).ToString() + Convert.ToChar(Data[10]).ToString() + Convert.ToChar(Data[11]).ToString() + Convert.ToChar(Data[12]).ToString();
      }
    }

    /// <summary>
    /// The base class does not read the dongle here; WebAppSecuritys overrides this property to do
    /// so.
    /// </summary>
    public virtual string GetProductCurrentNo {
      get {
        return string.Empty;
      }
    }

    #region Web加密狗方法

    public virtual string GetCurrentNo {
      get {
        return string.Empty;
      }
    }

    #endregion

    #region 基本加密狗方法

    /// <summary>
    /// Passes flag 1 to the setup library's Install and returns its result unchanged.
    /// </summary>
    public virtual long UserInstall() {
      return Install(1);
    }
    #region ISecuritys 成员
    public virtual string GetCheckVersion {
      get {
        int UsbVerStatus =0;
        int ParVerStatus =0;
        // The return value of CheckVersion and the parallel-port status are both dropped; only the
        // USB status is reported, as a decimal string.
        CheckVersion(false,ref UsbVerStatus,ref ParVerStatus);
        return UsbVerStatus.ToString();
      }
    }
    #endregion
    #endregion
  }
}
