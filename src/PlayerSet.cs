using System;

namespace Axplayer
{

    /// <summary>
    /// This is serialized with BinaryFormatter through PublicClass.Save and Read. Renaming or
    /// retyping a property breaks reading settings files that were saved earlier.
    /// </summary>
    [Serializable]
    public class PlayerSet
    {
        /// <summary>
        /// 获取或设置快进快退时间
        /// </summary>
        public int FastForwardAndQuickRetreat { get; set; } = 5;//快进快退时间
        /// <summary>
        /// 获取或设置播放速度
        /// </summary>
        public float PlayerSpeed { get; set; } = 1f;//播放速度
        /// <summary>
        /// 获取或设置启用播放速度
        /// </summary>
        public bool IsEnablePlayerSpeed { get; set; } = false;//是否开启播放速度
        /// <summary>
        /// 获取或设置画面优化
        /// </summary>
        public bool IsEnableEnhancedImageQuality { get; set; } = false;//是否开启画面优化
        /// <summary>
        /// 获取或设置启用AR播放
        /// </summary>
        public bool IsEnabledAR { get; set; } = false;//是否启用AR播放
        /// <summary>
        /// 获取或设置画质
        /// </summary>
        public int QualityScreenshot { get; set; } = 75;//默认画质
        /// <summary>
        /// 获取或设置截图路径
        /// </summary>
        public string ScreenshotPath { get; set; } = PublicClass.FolderExist("image");//截屏路径
        /// <summary>
        /// 获取或设置截图输出格式
        /// </summary>
        public string ScreenshotOutputFormat { get; set; } = ".jpg";//截屏格式
        /// <summary>
        /// 获取或设置截图输出格式索引
        /// </summary>
        public int ScreenshotOutputFormatIndex { get; set; } = 2;//截屏格式 索引
        /// <summary>
        /// 获取或设置录制视频路径
        /// </summary>
        public string ScreenRecordingPath { get; set; } = PublicClass.FolderExist("video");//视频路径
        /// <summary>
        /// 获取或设置Gif截取路径
        /// </summary>
        public string GifInterceptPath { get; set; } = PublicClass.FolderExist("Gif");//gif路径
    }
}
