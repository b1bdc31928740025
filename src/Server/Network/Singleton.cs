namespace Server.Network {
    /// <summary>
    /// 单例：每个类型一个实例
    /// </summary>
    public static class Singleton<T> where T : new() {
        /// <summary>
        /// 该类型唯一的实例
        /// </summary>
        public static T Instance { get; } = new T();
    }
}
