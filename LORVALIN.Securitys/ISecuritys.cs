namespace LORVALIN.Securitys
{
  /// <summary>
  /// Return codes follow the native library: 0 means success and anything else is failure.
  /// </summary>
  public interface ISecuritys
  {
    ///
    ///<summary>
    ///在加密狗寻找指定产品编号的加密狗，成功之后打开此加密狗
    ///</summary>
    ///<param name="ulFlag">打开加密狗的方式</param>
    ///<param name="pszProductName">产品编号的字符串指针，必须以 \0 字符为结尾，比如"NewGrandDog\0"</param>
    ///<returns>操作是否成功的情况，0 表示成功，非 0 表示失败，失败的原因不限于返回文档后面所列出的原因。</returns>
    ///
    uint Grand_OpenDog( uint ulFlag, string pszProductName);

    ///
    ///<summary>
    ///关闭指定的加密狗，同时释放该加密狗句柄占用的资源。强烈建议客户程序使用完加密狗后，一定要调用本函数将之关闭
    ///</summary>
    ///<returns>操作是否成功的情况，0 表示成功，非 0 表示失败，失败的原因不限于返回文档后面所列出的原因。</returns>
    ///
    uint Grand_CloseDog();

    ///
    ///<summary>
    ///获取当前加密狗的“产品编号”
    ///</summary>
    ///<returns>当前加密狗的产品编号</returns>
    ///
    uint Grand_GetProductCurrentNo();

    /// <summary>
    /// Implementations return text, either a number or a failure marker, rather than throwing.
    /// </summary>
    string GetProductCurrentNo { get;}

    string GetCurrentNo { get;}

    /// <summary>
    /// Reports only the USB driver version status as text.
    /// </summary>
    string GetCheckVersion { get; }

    long UserInstall();

  }

}
