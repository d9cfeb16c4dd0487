// 替身（stand-in）：Windows Media Player 的 ActiveX 控件 AxWMPLib.AxWindowsMediaPlayer。
// 真控件只在装有 Windows Media Player 的 Windows 上运行，没有包可以获取；
// 这里只有游戏调用的成员：记下给它的 URL 和是否正在播放，不发出任何声音。
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control
    {
        private WMPControls ctlcontrols = new WMPControls();

        public string URL { get; set; }

        public WMPControls Ctlcontrols
        {
            get { return ctlcontrols; }
        }
    }

    public class WMPControls
    {
        /// <summary>
        /// The real IWMPControls has no such member.
        /// </summary>
        public bool Playing { get; private set; }//是否正在播放

        public void play()
        {
            Playing = true;
        }

        public void stop()
        {
            Playing = false;
        }
    }
}
