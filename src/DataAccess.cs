namespace Bridedex.iWCS.Factroy
{
    /// <summary>
    /// 数据访问工厂类
    /// </summary>
    public class DataAccess
    {
        /// <summary>
        /// 创建事件监听实例
        /// </summary>
        public static object CreateEnentListen()
        {
            return new EnentListen();
        }
    }
}
