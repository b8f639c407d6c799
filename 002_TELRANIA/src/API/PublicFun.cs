namespace TELRANIA.API
{
    /// <summary>
    /// 公共函数（调用处只创建实例）
    /// </summary>
    public class PublicFun
    {
    }
}
