using System;

namespace Axplayer
{
    /// <summary>
    /// 播放文件类, 
    /// </summary>

    [Serializable]
    public class PlayerFileInformation
    {
        /// <summary>
        /// 获取或设置文件名
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// 获取或设置当前进度
        /// </summary>
        public int CurrentProgress { get; set; }
    }
}
