using System;
using System.IO;
using System.Windows.Forms;

namespace 全民英雄
{
    public partial class frmMain : Form
    {
        internal MapInfo mapinfo;
        public frmMain()
        {
            InitializeComponent();
            mapinfo = new MapInfo(this);
        }

        private void timer1_Tick(object sender, EventArgs e)//刷新游戏画面
        {
            mapinfo.UpdateInfo();
            this.Invalidate();
        }

        private void timer2_Tick(object sender, EventArgs e)//英雄发射子弹
        {
            mapinfo.UpdateInfo2();
        }

        private void frmMain_Paint(object sender, PaintEventArgs e)
        {
            mapinfo.UpdateDrawInfo(e.Graphics);
        }

        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            KeyManger.KeyDown(e.KeyCode);
        }

        private void frmMain_KeyUp(object sender, KeyEventArgs e)
        {
            KeyManger.KeyUp(e.KeyCode);
        }

        private void button1_Click(object sender, EventArgs e)//开始游戏
        {
            // Gamestate 0 is what lets UpdateInfo and UpdateInfo2 advance the game. Before it,
            // frames leave the background still and fire no bullets.
            mapinfo.Gamestate = 0;
            button1.Visible = false;
            PlayMusic();
        }

        private void button2_Click(object sender, EventArgs e)//重新开始
        {
            // Resets the existing hero's score, lives, HP and bullet rows for the next game.
            mapinfo.ResetPlayer();
            tableLayoutPanel1.Visible = false;
            PlayMusic();
        }

        private void PlayMusic()//播放背景音乐
        {
            // Resolved against the executable's folder, not the working directory.
            axWindowsMediaPlayer1.URL = Path.Combine(Application.StartupPath, "bgm.wav");
            axWindowsMediaPlayer1.Ctlcontrols.play();
        }
    }
}
