using System.Media;

namespace 全民英雄
{
    class SoundMusic
    {
        public void soundbomb()//播放爆炸音效
        {
            SoundPlayer player = new SoundPlayer(Resource1.bomb);
            player.Play();//异步播放，不让游戏等待声音
        }
    }
}
