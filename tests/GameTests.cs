using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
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
            /// <summary>
            /// Always the top of the allowed range. The tests rely on this never spawning an enemy
            /// or gift.
            /// </summary>
            public override int Next(int minValue, int maxValue) { return maxValue - 1; }
        }

        static readonly string ScoreFile = Path.Combine(Application.StartupPath, "score.txt");//游戏目录里的分数文件
        frmMain form = new frmMain();
        Bitmap screen = new Bitmap(500, 650);
        Graphics g;
        MapInfo map;
        Player pl;

        public GameTests()
        {
            // Visible reads false on every control of a hidden form, so the form is shown for the
            // panel checks to mean anything.
            form.Show();
            g = Graphics.FromImage(screen);
            map = form.mapinfo;
            // Read once. The restart test reads it after button2, so ResetPlayer must reset this
            // same Player rather than replace it.
            pl = Field<Player>("pl");
            // Set before any update, so no random sprite appears in any test.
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

        void Start()
        {
            Click("button1");
        }

        void Frame()//timer1 的一帧和随后的重绘
        {
            // Update before draw, the same order as timer1 followed by Paint.
            map.UpdateInfo();
            map.UpdateDrawInfo(g);
        }

        void Shoot(int x, int y)//英雄的一颗子弹在 (x, y)
        {
            Field<List<Bulletmyself>>("bulletmylist").Add(new Bulletmyself { locatin = new Point(x, y) });
            map.UpdateInfo();
        }

        void HitByEnemyBullet()
        {
            // Offset by (20, 10) so the bullet lands inside the hero.
            Field<List<Bullet>>("bulletlist").Add(new Bullet { locatin = new Point(pl.X + 20, pl.Y + 10) });
            map.UpdateInfo();
        }

        void PlayToTheEnd()//失去最后一条命，等到结束动画播完
        {
            // No lives left and 10 HP, so one 10-HP hit ends the game.
            pl.Lifecount = 0;
            pl.Hp = 10;
            HitByEnemyBullet();
            map.UpdateDrawInfo(g);
            // The panel waits for the end animation rather than appearing on the killing frame.
            Assert.False(form.tableLayoutPanel1.Visible);
            // Capped at 400 frames so a panel that never shows fails the test instead of hanging
            // it.
            for (int i = 0; i < 400 && !form.tableLayoutPanel1.Visible; i++)
            {
                Frame();
            }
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

            Start();
            Frame();
            map.UpdateInfo2();
            // After Start the background scrolls 1 pixel a frame, and each UpdateInfo2 fires one
            // row.
            Assert.Equal(1, bg.Y);
            Assert.Single(bullets);
            Assert.True(form.axWindowsMediaPlayer1.Ctlcontrols.Playing);
            Assert.EndsWith("bgm.wav", form.axWindowsMediaPlayer1.URL);
        }

        [Fact]
        public void ArrowsAndWasdMoveTheHeroTenAFrameWithinTheEdges()
        {
            var moves = new[] { (Keys.Left, -10, 0), (Keys.A, -10, 0), (Keys.Right, 10, 0), (Keys.D, 10, 0),
                                (Keys.Up, 0, -10), (Keys.W, 0, -10), (Keys.Down, 0, 10), (Keys.S, 0, 10) };
            foreach (var (key, dx, dy) in moves)
            {
                var before = (pl.X, pl.Y);
                KeyManger.KeyDown(key);
                map.UpdateInfo();
                KeyManger.KeyUp(key);
                Assert.Equal((before.X + dx, before.Y + dy), (pl.X, pl.Y));
            }
            // 100 frames of 10 pixels outrun the 500x650 screen, so only the clamp stops the hero
            // at -10 on the top and left and at (460, 610) on the bottom and right.
            foreach (var (a, b, edge) in new[] { (Keys.Left, Keys.Up, (-10, -10)), (Keys.Right, Keys.Down, (460, 610)) })
            {
                KeyManger.KeyDown(a);
                KeyManger.KeyDown(b);
                for (int i = 0; i < 100; i++)
                {
                    map.UpdateInfo();
                }
                KeyManger.KeyUp(a);
                KeyManger.KeyUp(b);
                Assert.Equal(edge, (pl.X, pl.Y));
            }
        }

        [Fact]
        public void HeroFiresABulletARowAndEachBulletGiftAddsARowUpToThree()
        {
            Start();
            List<Bulletmyself> bullets = Field<List<Bulletmyself>>("bulletmylist");
            // The gift is picked up after firing, so it shows on the next row count. The fourth
            // pass proves rows stop at three.
            foreach (int rows in new[] { 1, 2, 3, 3 })
            {
                bullets.Clear();
                map.UpdateInfo2();
                Assert.Equal(rows, bullets.Count);
                Field<List<BulletGift>>("bulletgiftlist").Add(new BulletGift { locatin = new Point(pl.X, pl.Y) });
                map.UpdateInfo();
            }
            for (int i = 0; i < 30; i++)//子弹飞出屏幕上方后被移除
            {
                // Bullets move during drawing, not during UpdateInfo.
                map.UpdateDrawInfo(g);
            }
            Assert.Empty(bullets);
        }

        [Fact]
        public void ShotEnemyExplodesThenCountsFivePointsAndTenMp()
        {
            Start();
            List<Enemy> enemies = Field<List<Enemy>>("enemylist");
            Enemy enemy = new Enemy(200);
            enemies.Add(enemy);
            Shoot(210, 20);
            map.UpdateDrawInfo(g);
            Assert.True(enemy.Isko);
            Assert.Empty(Field<List<Bulletmyself>>("bulletmylist"));
            // The shot enemy stays listed for 5 exploding frames. Only its removal adds the score,
            // the MP and the kill.
            for (int i = 0; i < 5; i++)
            {
                Assert.Contains(enemy, enemies);
                Frame();
            }
            Assert.Empty(enemies);
            Assert.Equal((5, 10, 1), (pl.Score, pl.Mp, Field<Level>("le").Dethenemycount));
        }

        [Fact]
        public void EveryFiftiethKillRaisesTheWaveAndBringsABoss()
        {
            Start();
            Level le = Field<Level>("le");
            le.Dethenemycount = 49;
            // Already exploding at A = 5, it is removed as the 50th kill, and the second update
            // raises the wave to 2 with one boss.
            Field<List<Enemy>>("enemylist").Add(new Enemy(0) { Isko = true, A = 5 });
            map.UpdateInfo();
            map.UpdateInfo();
            Assert.Equal(2, le.Levelcount);
            Assert.Single(Field<List<Boss>>("bosslist"));
        }

        [Fact]
        public void WavesStopAtFifteenAndLeaveAtLeastOneEnemy()
        {
            Level le = new Level();
            le.Dethenemycount = 49;
            le.getlevel();
            Assert.Equal((1, 15), (le.Levelcount, le.Enemycount));
            // 1000 kills would mean wave 21, but waves stop at 15 with one enemy.
            for (int kills = 50; kills <= 1000; kills += 50)
            {
                le.Dethenemycount = kills;
                le.getlevel();
            }
            Assert.Equal((15, 1), (le.Levelcount, le.Enemycount));
        }

        [Fact]
        public void BossLosesFourHpABulletGivesOneHundredPointsAndCostsALifeAtTheBottom()
        {
            Start();
            List<Boss> bosses = Field<List<Boss>>("bosslist");
            Boss boss = new Boss(100);
            bosses.Add(boss);
            Shoot(150, 50);
            // A bullet takes 4 HP, so 100 becomes 96.
            Assert.Equal(96, boss.Hp);
            boss.Hp = 4;
            Shoot(150, 50);
            Assert.True(boss.Isko);
            for (int i = 0; i < 6; i++)
            {
                Frame();
            }
            Assert.Empty(bosses);
            Assert.Equal(100, pl.Score);

            // A boss reaching y 640 is removed and costs a life, 3 becomes 2.
            bosses.Add(new Boss(100) { locatin = new Point(100, 640) });
            Frame();
            Assert.Empty(bosses);
            Assert.Equal(2, pl.Lifecount);
        }

        [Fact]
        public void BulletThatHitsAnEnemyBesideTheBossIsNotUsedAgainOnTheBoss()
        {
            Start();
            Boss boss = new Boss(100);
            Enemy enemy = new Enemy(120);
            Field<List<Boss>>("bosslist").Add(boss);
            Field<List<Enemy>>("enemylist").Add(enemy);
            // x 130 overlaps both the enemy at 120 and the boss at 100. Only the enemy takes the
            // hit.
            Shoot(130, 10);
            Assert.True(enemy.Isko);
            Assert.Equal(100, boss.Hp);
        }

        [Fact]
        public void ShieldGiftStopsEnemyBulletsUntilItWearsOff()
        {
            Start();
            Field<List<Gift>>("giftlist").Add(new Gift { locatin = new Point(pl.X, pl.Y) });
            map.UpdateInfo();
            Assert.True(pl.Isbaohu);
            HitByEnemyBullet();
            Assert.Equal(100, pl.Hp);
            // 199 ticks of timer2 after pickup still shield the hero. The 200th removes the
            // shield.
            for (int i = 1; i < 200; i++)
            {
                map.UpdateInfo2();
            }
            Assert.True(pl.Isbaohu);
            map.UpdateInfo2();
            Assert.False(pl.Isbaohu);
        }

        [Fact]
        public void BigBombOnBNeedsFullMpAndDestroysEnemiesAndBulletsInItsArea()
        {
            Start();
            // near (y 610) and shot (y 640) lie inside the bomb's area, while far keeps its
            // default place and survives.
            Enemy near = new Enemy(100) { locatin = new Point(100, 610) }, far = new Enemy(100);
            Bullet shot = new Bullet { locatin = new Point(300, 640) };
            List<Bullet> enemybullets = Field<List<Bullet>>("bulletlist");
            Field<List<Enemy>>("enemylist").AddRange(new[] { near, far });
            enemybullets.Add(shot);
            KeyManger.KeyDown(Keys.B);
            pl.Mp = 90;
            // The bomb is launched on timer2 and hits on UpdateInfo. At 90 MP holding B does
            // nothing.
            map.UpdateInfo2();
            map.UpdateInfo();
            Assert.Equal(90, pl.Mp);
            Assert.False(near.Isko);
            pl.Mp = 100;
            map.UpdateInfo2();
            // Released before the hit, so only one bomb is fired while MP is 100, leaving MP at 0.
            KeyManger.KeyUp(Keys.B);
            map.UpdateInfo();
            Assert.Single(Field<List<BigBomb>>("bigbomblist"));
            Assert.Equal(0, pl.Mp);
            Assert.True(near.Isko);
            Assert.False(far.Isko);
            Assert.DoesNotContain(shot, enemybullets);
            for (int i = 0; i < 50; i++)//大招飞到屏幕上方后被移除
            {
                map.UpdateDrawInfo(g);
            }
            Assert.Empty(Field<List<BigBomb>>("bigbomblist"));
        }

        [Fact]
        public void EnemyBulletTakesTenHpAndAtZeroALifeIsLostUntilTheLastEndsTheGame()
        {
            Start();
            HitByEnemyBullet();
            Assert.Equal(90, pl.Hp);
            pl.Hp = 10;
            HitByEnemyBullet();
            Assert.Equal(2, pl.Lifecount);
            for (int i = 0; i < 6; i++)
            {
                Frame();
            }
            // Six frames after a lost life the hero returns with full HP.
            Assert.Equal(100, pl.Hp);

            Enemy rammer = new Enemy(0) { locatin = new Point(pl.X, pl.Y) };
            Field<List<Enemy>>("enemylist").Add(rammer);
            map.UpdateInfo();
            Assert.Equal(1, pl.Lifecount);
            Assert.True(rammer.Isko);

            pl.Lifecount = 0;
            pl.Hp = 10;
            HitByEnemyBullet();
            Assert.True(pl.Isko);
        }

        [Fact]
        public void GameOverShowsTheTopThreeScoresOfTheFileAndThisGamesScore()
        {
            // The top three come from every line, not the first few. The file keeps its lines and
            // gains this game's score at the end.
            var lines = new List<string>(Enumerable.Repeat("1", 100));//已经玩过100局
            lines.AddRange(new[] { "30", "200", "10" });
            File.WriteAllLines(ScoreFile, lines);
            Start();
            pl.Score = 50;
            PlayToTheEnd();
            Assert.True(form.tableLayoutPanel1.Visible);
            Assert.False(form.axWindowsMediaPlayer1.Ctlcontrols.Playing);
            lines.Add("50");
            Assert.Equal(lines, File.ReadAllLines(ScoreFile));
            Assert.Equal(new[] { "200", "50", "30", "50分" }, new[] { form.label2.Text, form.label3.Text, form.label4.Text, form.label11.Text });
        }

        [Fact]
        public void LastLifeLostOnTheBossWritesTheScore()
        {
            // Without a file, the score is written as its only line.
            File.Delete(ScoreFile);
            Start();
            pl.Lifecount = 0;
            pl.Score = 70;
            // With no lives left, touching a boss ends the game at once and writes the score.
            Field<List<Boss>>("bosslist").Add(new Boss(0) { locatin = new Point(pl.X - 50, pl.Y - 50) });
            map.UpdateInfo();
            Assert.True(pl.Isko);
            Assert.Equal(new[] { "70" }, File.ReadAllLines(ScoreFile));
        }

        [Fact]
        public void RestartHidesThePanelPlaysTheMusicAndGivesANewHero()
        {
            Start();
            pl.Score = 40;
            pl.UpdateBulletRow();
            PlayToTheEnd();
            Click("button2");
            Assert.False(form.tableLayoutPanel1.Visible);
            Assert.True(form.axWindowsMediaPlayer1.Ctlcontrols.Playing);
            Assert.Equal((0, 3, 100, 1, false), (pl.Score, pl.Lifecount, pl.Hp, pl.Bulletrow, pl.Isko));
            map.UpdateInfo2();
            Assert.Single(Field<List<Bulletmyself>>("bulletmylist"));
        }
    }
}
