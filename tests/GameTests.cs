using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace 全民英雄
{
    // 通过 frmMain 和它创建的 MapInfo 测试游戏：计时器、按键和按钮调用什么，测试就调用什么
    public class GameTests : IDisposable
    {
        class NoSpawn : Random//不随机生成敌机和道具，让测试只面对自己放下的精灵
        {
            public override int Next(int minValue, int maxValue) { return maxValue - 1; }
        }

        frmMain form = new frmMain();
        Bitmap screen = new Bitmap(500, 650);
        Graphics g;
        MapInfo map;
        Player pl;

        public GameTests()
        {
            form.Show();
            g = Graphics.FromImage(screen);
            map = form.mapinfo;
            pl = Field<Player>("pl");
            typeof(MapInfo).GetField("rn", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(map, new NoSpawn());
        }

        public void Dispose()
        {
            g.Dispose();
            screen.Dispose();
            form.Dispose();
        }

        T Field<T>(string name)
        {
            return (T)typeof(MapInfo).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(map);
        }

        void Click(string button)
        {
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
        }

        void Frame()//timer1 的一帧和随后的重绘
        {
            map.UpdateInfo();
            map.UpdateDrawInfo(g);
        }

        const string ScoreFile = @"D:\score.txt";//代码里写的分数文件

        void Start()
        {
            Click("button1");
        }

        [Fact]
        public void StartButtonSetsTheFrozenGameGoingAndPlaysTheMusic()
        {
            BackGround bg = Field<BackGround>("bg");
            List<Bulletmyself> bullets = Field<List<Bulletmyself>>("bulletmylist");
            Frame();
            map.UpdateInfo2();
            Assert.False(form.tableLayoutPanel1.Visible);
            Assert.Equal(0, bg.Y);
            Assert.Empty(bullets);

            Click("button1");
            Frame();
            map.UpdateInfo2();
            Assert.Equal(1, bg.Y);
            Assert.Single(bullets);
            Assert.True(form.axWindowsMediaPlayer1.Ctlcontrols.Playing);
            Assert.EndsWith("bgm.wav", form.axWindowsMediaPlayer1.URL);
        }

        [Fact]
        public void BulletThatHitsAnEnemyBesideTheBossIsNotUsedAgainOnTheBoss()
        {
            Start();
            Boss boss = new Boss(100);
            Enemy enemy = new Enemy(120);
            Field<List<Boss>>("bosslist").Add(boss);
            Field<List<Enemy>>("enemylist").Add(enemy);
            Field<List<Bulletmyself>>("bulletmylist").Add(new Bulletmyself { locatin = new Point(130, 10) });
            map.UpdateInfo();
            Assert.True(enemy.Isko);
            Assert.Equal(100, boss.Hp);
        }

        [Fact]
        public void LastLifeLostOnTheBossWritesTheScore()
        {
            System.IO.File.Delete(ScoreFile);
            Start();
            pl.Lifecount = 0;
            pl.Score = 70;
            Field<List<Boss>>("bosslist").Add(new Boss(pl.X - 50) { locatin = new Point(pl.X - 50, pl.Y - 50) });
            map.UpdateInfo();
            Assert.True(pl.Isko1);
            Assert.Equal(new[] { "70" }, System.IO.File.ReadAllLines(ScoreFile));
        }
    }
}
