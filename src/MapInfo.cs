/*
 * Runs one session of a vertical shooter. MapInfo owns the background, the player, a level counter
 * and lists of enemies, bosses, enemy bullets, player shots, big bombs and two kinds of pickup,
 * and it advances all of them whenever callers invoke its three update methods. UpdateInfo moves
 * objects, spawns, and resolves collisions; UpdateInfo2 fires the player's shots; UpdateDrawInfo
 * paints, and its helpers also move and cull objects. Most of this work is gated on gamestate
 * being 0. When the last life is lost, the score is appended to score.txt, and once the game-over
 * animation finishes the file is read back to show the top three scores.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace 全民英雄
{
    /// <summary>
    /// All lists are shared by several methods that run in the same frame, so an item removed by
    /// one method is already gone for the methods that run after it.
    /// </summary>
    class MapInfo
    {
        /// <summary>
        /// Used only to show the result panel, stop the media player and fill the score labels.
        /// </summary>
        private frmMain form1;
        /// <summary>
        /// A value of 0 means running, which enables scrolling, spawning, shooting, collisions and
        /// most movement. The constructor sets 3, so nothing advances until an outside caller sets
        /// it to 0.
        /// </summary>
        private int gamestate;
        public int Gamestate
        {
            get { return gamestate; }
            set { gamestate = value; }
        }
        private BackGround bg = new BackGround();
        private Player pl = new Player();
        List<Enemy> enemylist = new List<Enemy>();
        List<Bullet> bulletlist = new List<Bullet>();
        List<Bulletmyself> bulletmylist = new List<Bulletmyself>();
        List<Gift> giftlist = new List<Gift>();
        List<BigBomb> bigbomblist = new List<BigBomb>();
        List<BulletGift> bulletgiftlist = new List<BulletGift>();
        List<Boss> bosslist = new List<Boss>();
        /// <summary>
        /// Its Enemycount sets the spawn odds, and its Dethenemycount, the kill count, triggers
        /// bosses and level changes.
        /// </summary>
        Level le = new Level();
        Random rn = new Random();
        /// <summary>
        /// Counts shot-firing calls while the shield is up; CreateBulletMySelf compares it with
        /// Baohutime*Baihucount to end the shield.
        /// </summary>
        int gifttime = 0;
        public MapInfo(frmMain f)
        {
            form1 = f;
            gamestate = 3;
        }
        /// <summary>
        /// Player.Move runs before the gamestate check, so the player can still steer in any state
        /// while alive. After death, spawning stops and RemoveAll runs on every tick instead.
        /// </summary>
        public void UpdateInfo()
        {
            if (gamestate ==0)
            {
                
                bg.Move();
            }
            pl.Move();
            if (gamestate == 0)
            {
                if (pl.Isko == false)
                {
                    CreateEnemy();
                    CreateGift();
                }
                else
                {

                    RemoveAll();
                }
                // Collisions are handled in this order: player shots against enemies and bosses,
                // then enemy bullets and bodies against the player, then big bombs, then pickups.
                // The first three each finish by calling EnemyKilled.
                KillEnemyMy();
                PlayerEnemy();
                BigBombEnemy();
                EatGift();
            }
        }

        
        /// <summary>
        /// Firing has its own entry point, so callers can run it at a different rate from
        /// UpdateInfo. It fires nothing after death or outside state 0.
        /// </summary>
        public void UpdateInfo2()
        {
            if (pl.Isko == false)
            {
                if (gamestate == 0)
                {
                    CreateBulletMySelf();
                }
            }
        }
        /// <summary>
        /// The background is painted first, then the level text and the player, with enemies, shots
        /// and gifts on top. The Draw helpers called here also move and cull objects, so each paint
        /// advances the game as well.
        /// </summary>
        public void UpdateDrawInfo(Graphics g)
        {
            bg.Draw(g);
            pl.DrawLevel(g,le.Levelcount);
            pl.Draw(g);
            if (pl.Isko == false)
            {
                DrawMoreEnmey(g);
                DrawMoreMyBullet(g);
                DrawMoreGift(g);
            }
            else
            {
                // Player.Draw raises Gameoverindex by one per frame and stops at 200, so this
                // branch runs on every paint after that: it shows the panel, stops the music and
                // re-reads score.txt each time.
                if (pl.Gameoverindex==200)
                {
                    form1.tableLayoutPanel1.Visible = true;
                    form1.axWindowsMediaPlayer1.Ctlcontrols.stop();
                    ReadLineScore();
                }
            }
            
        }
        /// <summary>
        /// On each call, a shield gift appears with a 1-in-500 chance (rn.Next(0,500) returns
        /// 0..499), and a shot-upgrade gift with a 1-in-400 chance.
        /// </summary>
        public void CreateGift()
        {
            if (rn.Next(0, 500)==0)
            {
                Gift gag = new Gift();
                // Point(int) takes X from the low 16 bits and Y from the high 16 bits, so a value
                // in 0..449 gives X of that value and Y of 0, at the top edge.
                gag.locatin = new Point(rn.Next(0, 450));
                this.giftlist.Add(gag);
            }
            if (rn.Next(0, 400) == 0)
            {
                BulletGift bulgft = new BulletGift();
                bulgft.locatin = new Point(rn.Next(0, 450));
                bulletgiftlist.Add(bulgft);
            }
        }
        /// <summary>
        /// Gifts are drawn in any state but move only while gamestate is 0, so during a pause they
        /// stay visible in place.
        /// </summary>
        public void DrawMoreGift(Graphics g)
        {
            foreach (var item in giftlist)
            {
                item.Draw(g);
            }
            if (gamestate==0)
            {
                foreach (var item in giftlist)
                {
                    item.Move();
                }
                foreach (var item in bulletgiftlist)
                {
                    item.Move();
                }
            }
            
            foreach (var item in bulletgiftlist)
            {
                item.Draw(g);
            }
        }
       
        /// <summary>
        /// The spawn chance is 1 in Enemycount per call; for example, an Enemycount of 50 spawns
        /// roughly once every 50 calls. Each new enemy also gets one bullet. Enemycount must not be
        /// negative, or Random.Next throws.
        /// </summary>
        public void CreateEnemy()//创建敌人
        {
            int count = le.Enemycount;//随着关卡的增加，怪物的增多
            if (rn.Next(0, count) == 0)//概率
            {
                Enemy f = new Enemy(rn.Next(0, 450));
                enemylist.Add(f);
                Bullet bullet = new Bullet();
                // Example: an enemy at X 100 that is 60 wide, with a 10-wide bullet, gives X = 100
                // + 30 - 5 = 125, on the enemy's bottom edge.
                bullet.locatin = new Point(f.locatin.X + (f.image.Width / 2) - (bullet.image.Width / 2), f.locatin.Y + f.image.Height);//子弹出现在怪物下方中间
                bulletlist.Add(bullet);
            }
            // A boss spawns when the kill count is a positive multiple of 50. The count changes
            // only on kills, so this test stays true until the next kill; the Count==0 check
            // prevents a second boss in the meantime. Boss X is drawn from 0..329.
            if (le.Dethenemycount%50==0 && le.Dethenemycount>0)
            {
                if (bosslist.Count==0)
                {
                    Boss eeny = new Boss(new Random().Next(0, 330));
                    bosslist.Add(eeny);
                }
            }
        }
        /// <summary>
        /// Fires Bulletrow shots per call, where Bulletrow is 1 to 3 as capped by UpdateBulletRow.
        /// Each shot is shifted by bx from the player's centre: one row uses +6, two rows use -16
        /// and +30, and three rows use -16, +6 and +30.
        /// </summary>
        public void CreateBulletMySelf()
        {
            int bx = 0;
            for (int i = 0; i < pl.Bulletrow; i++)
            {
                if (pl.Bulletrow == 1 && i == 0)
                {
                    bx = 6;
                }
                if (pl.Bulletrow == 2 && i == 0)
                {
                    bx = -16;
                }
                if (pl.Bulletrow == 2 && i == 1)
                {
                    bx = 30;
                }
                if (pl.Bulletrow == 3 && i == 0)
                {
                    bx = -16;
                }
                if (pl.Bulletrow == 3 && i == 1)
                {
                    bx = 6;
                }
                if (pl.Bulletrow == 3 && i == 2)
                {
                    bx = 30;
                }
                Bulletmyself bmyself = new Bulletmyself();
                // Example: player X 230, 60 px wide, a 10-px shot and one row gives 230 + 30 - 5 +
                // 6 = 261. The shot starts 50 px above the player's bottom edge.
                bmyself.locatin = new Point(pl.X + (pl.Imagesself.Width / 2) - (bmyself.image.Width / 2) + bx, pl.Y + pl.Imagesself.Height - 50);//敌机的中心正上方出现子弹
                bulletmylist.Add(bmyself);
            }
            // While shielded, gifttime counts calls. The shield ends when the count reaches a
            // multiple of Baohutime*Baihucount; for example, the first pickup raises Baihucount to
            // 2, so it ends at 200. Both factors must be nonzero, or the modulo throws.
            if (pl.Isbaohu)
            {
                gifttime++;
                Console.WriteLine(gifttime);
            }
            if (gifttime % (pl.Baohutime * pl.Baihucount) == 0)
            {
                pl.Isbaohu = false;
            }
            // The big bomb needs Mp to equal exactly 100, which EnemyKilled builds up in steps of
            // 10. Firing the bomb empties Mp.
            if (KeyManger.IsKeyDown(Keys.B) && pl.Mp == 100)//是否可以使用b键
            {
                BigBomb bomba = new BigBomb();
                pl.Mp = 0;
                bigbomblist.Add(bomba);
            }
        }
        /// <summary>
        /// Enemies and enemy bullets are drawn, dropped once past Y 650, and moved only in state 0.
        /// </summary>
        public void DrawMoreEnmey(Graphics g)//敌机坦克控制
        {
            for (int i = 0; i < enemylist.Count; i++)
            {
                enemylist[i].Draw(g);
                if (enemylist[i].locatin.Y>650)
                {
                    enemylist.RemoveAt(i);
                }
            }
            if (gamestate == 0)
            {
                for (int i = 0; i < enemylist.Count; i++)
                {
                    enemylist[i].Move();
                }
            }
            
            if (gamestate == 0)
            {
                foreach (var item in bulletlist)
                {
                    item.Move();
                }
            }
            
            for (int i = 0; i < bulletlist.Count; i++)
            {
                bulletlist[i].Draw(g);
                if (bulletlist[i].locatin.Y > 650)
                {
                    bulletlist.RemoveAt(i);
                }
            }
            // A boss that passes Y 630 costs a life, the same as touching one. Hp is forced to 0,
            // then either the player dies and the score is written, or one life is spent. In both
            // cases the boss is removed.
            for (int i = 0; i < bosslist.Count; i++)
            {
                bosslist[i].Draw(g);
                if (bosslist[i].locatin.Y>630)
                {
                    pl.Hp = 0;
                    if (pl.Hp == 0 && pl.Lifecount == 0)
                    {
                        pl.Isko = true;
                        WriteScore();
                    }
                    if (pl.Hp == 0 && pl.Lifecount > 0)
                    {
                        pl.Lifecount -= 1;
                        pl.Hp = 0;
                    }
                    bosslist.RemoveAt(i);
                }
            }
            foreach (var item in bosslist)
            {
                item.Move();
            }
        }
        /// <summary>
        /// A player shot is dropped once its Y is 0 or less, and a big bomb once its Location.Y is;
        /// nothing is drawn after death.
        /// </summary>
        public void DrawMoreMyBullet(Graphics g)
        {
            for (int i = 0; i < bulletmylist.Count; i++)
            {
                if (pl.Isko==false)
                {
                    bulletmylist[i].Draw(g);
                    if (bulletmylist[i].locatin.Y <= 0)
                    {
                        bulletmylist.RemoveAt(i);
                    }
                }
            }
            if (gamestate == 0)
            {
                foreach (var item in bulletmylist)
                {
                    item.Move();
                }
            }
            for (int i = 0; i < bigbomblist.Count; i++)
            {
                if (pl.Isko==false)
                {
                    bigbomblist[i].Draw(g);
                    if (bigbomblist[i].Location.Y <= 0)
                    {
                        bigbomblist.RemoveAt(i);
                    }
                }
            }
            foreach (var item in bigbomblist)
            {
                item.Move();
            }
        }
        /// <summary>
        /// For each player shot, the first live enemy it overlaps is flagged Isko and the shot is
        /// removed. Bosses are tested only if no enemy was hit. Flagged enemies are not removed
        /// here; EnemyKilled removes them once their A counter reaches 5.
        /// </summary>
        public void KillEnemyMy()
        {
            for (int i = 0; i < bulletmylist.Count; i++)
            {
                Rectangle bmrect = bulletmylist[i].BulletMyRec();
                bool hitenemy = false;//子弹已击中敌机，不再检测Boss
                for (int j = 0; j < enemylist.Count; j++)
                {
                    Rectangle emrect = enemylist[j].EnemyRec();
                    if (bmrect.IntersectsWith(emrect) == true && enemylist[j].Isko == false && pl.Isko == false)
                    {                        
                        enemylist[j].Isko = true;                  
                        bulletmylist.RemoveAt(i);
                        hitenemy = true;
                        break;
                    }
                }
                // hitenemy also stops the shot at index i from being tested against bosses after
                // it has been removed.
                for (int x= 0; x < bosslist.Count && !hitenemy; x++)
                {
                    Rectangle larrect = bosslist[x].EnemyRec();
                    if (bmrect.IntersectsWith(larrect) == true && bosslist[x].Isko == false && pl.Isko == false)
                    { 
                        // Each shot takes 4 Hp. The boss is flagged only when Hp lands exactly on
                        // 0; for example, a boss with 20 Hp falls on the fifth hit.
                        bosslist[x].Hp -= 4;//子弹伤害值
                        bulletmylist.RemoveAt(i);
                        if (bosslist[x].Hp ==0)
                        {
                            bosslist[x].Isko = true;
                        }                     
                        break;
                    }
                }
            }   
            EnemyKilled();
        }
        /// <summary>
        /// A bomb flags every live enemy it overlaps and deletes every enemy bullet it overlaps.
        /// Hits do not consume the bomb, so it keeps clearing until it leaves the top.
        /// </summary>
        public void BigBombEnemy()
        {
            for (int i = 0; i < bigbomblist.Count; i++)
            {
                Rectangle bbrect = bigbomblist[i].BigBombRec();
                for (int j = 0; j < enemylist.Count; j++)
                {
                    Rectangle emrect = enemylist[j].EnemyRec();
                    if (bbrect.IntersectsWith(emrect)==true && enemylist[j].Isko ==false&& pl.Isko == false)
                    {
                        enemylist[j].Isko = true;
                    }
                }
                for (int x = 0; x < bulletlist.Count; x++)
                {
                    Rectangle blrect = bulletlist[x].BulletRec();
                    if (bbrect.IntersectsWith(blrect) == true && pl.Isko == false)
                    {
                        bulletlist.RemoveAt(x);
                    }
                }
            }
            EnemyKilled();
        }
        /// <summary>
        /// Enemy bullets cost 10 Hp through gethit and are removed even when the shield absorbs
        /// them. Touching an enemy or boss body sets Hp straight to 0. While shielded, PlayerRec
        /// returns the larger 100x100 shield box.
        /// </summary>
        public void PlayerEnemy()
        {
            Rectangle plrect = pl.PlayerRec();
            for (int i = 0; i < bulletlist.Count; i++)
            {
                Rectangle blrect = bulletlist[i].BulletRec();
                if (plrect.IntersectsWith(blrect) == true && pl.Isko == false)
                {
                    bulletlist.RemoveAt(i);
                    if (pl.Isbaohu == false)
                    {
                        pl.gethit();
                        if (pl.Hp == 0 && pl.Lifecount == 0)
                        {
                            pl.Isko = true;
                            WriteScore();
                        }
                        // With lives left, a life is spent and Hp stays 0 here. Player.Draw then
                        // plays the explosion through frames 0 to 5 and restores Hp to 100.
                        if (pl.Hp == 0 && pl.Lifecount > 0)
                        {
                            pl.Lifecount -= 1;
                            pl.Hp = 0;
                        }
                    }
                }
            }
            for (int i = 0; i < enemylist.Count; i++)
            {
                Rectangle enrect = enemylist[i].EnemyRec();
                if (plrect.IntersectsWith(enrect) == true && pl.Isko == false && enemylist[i].Isko == false)
                {
                    if (pl.Isbaohu == false)
                    {
                        pl.Hp = 0;
                        if (pl.Hp == 0 && pl.Lifecount == 0)
                        {
                            pl.Isko = true;
                            WriteScore();
                        }
                        if (pl.Hp == 0 && pl.Lifecount > 0)
                        {
                            pl.Lifecount -= 1;
                            pl.Hp = 0;
                        }
                    }
                    // The enemy is flagged even when the shield absorbed the collision.
                    enemylist[i].Isko = true;
                }
            }
            for (int i = 0; i < bosslist.Count; i++)
            {
                Rectangle larrect = bosslist[i].EnemyRec();
                if (plrect.IntersectsWith(larrect) == true && pl.Isko == false && bosslist[i].Isko == false)
                {
                    if (pl.Isbaohu == false)
                    {
                        pl.Hp = 0;
                        if (pl.Hp == 0 && pl.Lifecount == 0)
                        {
                            pl.Isko = true;
                            WriteScore();
                        }
                        if (pl.Hp == 0 && pl.Lifecount > 0)
                        {
                            pl.Lifecount -= 1;
                            // Here Hp is restored to 100 at once, so Player.Draw's zero-Hp
                            // explosion does not play after a boss collision.
                            pl.Hp = 100;
                        }
                    }
                    bosslist[i].Isko = true;
                }
            }
            EnemyKilled();
        }
        /// <summary>
        /// Removes flagged enemies and bosses whose A counter has reached 5; A is not changed in
        /// this file. Each removal plays a bomb sound, adds 5 points for an enemy or 100 for a
        /// boss, counts one kill, recalculates the level, and adds 10 Mp while Mp is 90 or less, so
        /// Mp climbs 0, 10, ..., 100 and stops there.
        /// </summary>
        public void EnemyKilled()//敌机摔落动画
        {
            
            for (int i = 0; i < enemylist.Count; i++)
            {
                if (enemylist[i].Isko == true && enemylist[i].A >= 5)
                {
                    SoundMusic soundmusc = new SoundMusic();
                    soundmusc.soundbomb();
                    enemylist.RemoveAt(i);
                    
                    pl.Score +=5;
                    // The kill count drives both getlevel and the boss trigger in CreateEnemy.
                    le.Dethenemycount +=1;
                    le.getlevel();
                    if (pl.Mp <= 90)
                    {
                        pl.Mp += 10;
                    }
                }
            }
            for (int i = 0; i < bosslist.Count; i++)
            {
                if (bosslist[i].Isko == true && bosslist[i].A >= 5)
                {
                    SoundMusic soundmusc = new SoundMusic();
                    soundmusc.soundbomb();
                    bosslist.RemoveAt(i);

                    pl.Score += 100;
                    le.Dethenemycount += 1;
                    le.getlevel();
                    if (pl.Mp <= 90)
                    {
                        pl.Mp += 10;
                    }
                }
            }
        }
        /// <summary>
        /// A shield gift raises Baihucount and turns the shield on, which lengthens the next shield
        /// window through Baohutime*Baihucount. A shot gift adds one bullet row, up to 3.
        /// </summary>
        public void EatGift()
        {
            Rectangle garect = pl.PlayerRec();
            for (int i = 0; i < giftlist.Count; i++)
            {
                
                    Rectangle ggrect = giftlist[i].GiftRec();
                    // Iseat is read here but not set anywhere in this file.
                    if (garect.IntersectsWith(ggrect) == true && pl.Isko == false && giftlist[i].Iseat == false)
                    {
                        giftlist.RemoveAt(i);
                        
                        pl.Baihucount += 1;
                        pl.Isbaohu = true;
                    }
                
            }
            for (int i = 0; i < bulletgiftlist.Count; i++)
            {
                Rectangle bgiftrect = bulletgiftlist[i].GiftRec();
                if (garect.IntersectsWith(bgiftrect)==true && pl.Isko==false && bulletgiftlist[i].Iseat==false)
                {
                    bulletgiftlist.RemoveAt(i);
                    pl.UpdateBulletRow();
                }
            }
        }

        /// <summary>
        /// Runs on every logic tick while the player is dead, so the lists shrink over successive
        /// ticks behind the game-over screen.
        /// </summary>
        public void RemoveAll()
        {
            for (int i = 0; i < enemylist.Count; i++)
            {
                enemylist.RemoveAt(i);
            }
            for (int i = 0; i < bulletlist.Count; i++)
            {
                bulletlist.RemoveAt(i);
            }
            for (int i = 0; i < bulletmylist.Count; i++)
            {
                bulletmylist.RemoveAt(i);
            }
            for (int i = 0; i < giftlist.Count; i++)
            {
                giftlist.RemoveAt(i);
            }
            for (int i = 0; i < bulletgiftlist.Count; i++)
            {
                bulletgiftlist.RemoveAt(i);
            }
            for (int i = 0; i < bigbomblist.Count; i++)
            {
                bigbomblist.RemoveAt(i);
            }
            for (int i = 0; i < bosslist.Count; i++)
            {
                bosslist.RemoveAt(i);
            }
        }
        /// <summary>
        /// Starts a new run by restoring the player's fields and zeroing the kill count. The object
        /// lists, gifttime and gamestate are left as they are.
        /// </summary>
        public void ResetPlayer()
        {
            pl.ResetPlayer();
            le.Dethenemycount = 0;
        }
        /// <summary>
        /// Called at the moment of final death. It appends the score as one line to score.txt in
        /// the startup folder; AppendText creates the file if it does not exist.
        /// </summary>
        public void WriteScore()
        {
            //添加文件内容后关闭;
            StreamWriter sw = File.AppendText(Path.Combine(Application.StartupPath, "score.txt"));
            //开始写入;
            sw.WriteLine(pl.Score.ToString());
            sw.Close();
        }
        /// <summary>
        /// The array has at least 100 slots, so slots that no line fills stay 0 and show in the
        /// top-three labels when fewer than three scores exist. Every line must parse as an int, or
        /// Convert.ToInt32 throws.
        /// </summary>
        public void ReadLineScore()
        {
            int[] score = new int[Math.Max(100, File.ReadAllLines(Path.Combine(Application.StartupPath, "score.txt")).Length)];//前100局之后的分数也参加排名
            StreamReader str = new StreamReader(Path.Combine(Application.StartupPath, "score.txt"), Encoding.Default);
            String line;
            int i = 0;
            while (i < score.Length && (line =str.ReadLine())!=null)
            {
                score[i] = Convert.ToInt32(line);
                i++;
            }
            str.Close();
            Console.WriteLine("你好吗" + score.Length);
            int temp = 0;
            // Sorts in descending order by swapping whenever a later entry is larger. Example:
            // [3,9,5] becomes [9,3,5] when a is 0, then [9,5,3] when a is 1.
            for (int a = 0; a < score.Length; a++)
            {
                for (int b = a; b < score.Length; b++)
                {
                    if (score[a]<score[b])
                    {
                        temp = score[a];
                        score[a] = score[b];
                        score[b] = temp;
                    }
                }
            }
            // After the sort, the first three slots are the best scores; label11 shows this run's
            // score.
            form1.label2.Text = score[0].ToString();
            form1.label3.Text = score[1].ToString();
            form1.label4.Text = score[2].ToString();
            form1.label11.Text = pl.Score.ToString()+"分";
        }
    }

    /// <summary>
    /// Holds the player's state, reads input and draws the HUD. Hp and Mp are drawn as bar widths
    /// inside 100-px frames, so values above 100 spill past the frame.
    /// </summary>
    class Player
    {
        private Point locatin;
        /// <summary>
        /// MapInfo tests Hp == 0 exactly; starting from 100, ten 10-point hits land on it.
        /// </summary>
        private int hp=100;   //玩家血量
        private int mp;     //玩家魔量
        private int score;   //玩家分数
        private int x =230;   //玩家位置
        private int y =545;
        private bool isko;  //玩家是否死亡
        private int index;   //死亡动画
        /// <summary>
        /// Number of shot rows, from 1 to 3.
        /// </summary>
        private int bulletrow;   //子弹播放第几排
        /// <summary>
        /// Starts at 1 and is raised in Draw up to 200; MapInfo waits for 200 before showing the
        /// results.
        /// </summary>
        private int gameoverindex;  //游戏结束等待
        private Image[] distoryplay;  //爆炸过程
        private Image[] imageover;  //死亡动画
        private int lifecount; //英雄生命值
        /// <summary>
        /// Toggled on every Draw so that the shield ring alternates between two colours.
        /// </summary>
        private int color = 0;
        private int baihucount;  //拾取防护盾的次数
        private int baohutime;  //设置防护罩的放置时间
        private int a = 0;
        private bool isbaohu;   //判断是否有防护盾
        private int imageover_index;  //游戏闪动
        private Image imagesself;  //玩家英雄本体
        private Image imageshead;  //玩家信息中的头像
        public Player()
        {
            isko = false;
            isbaohu = false;
            baihucount = 1;
            baohutime = 100;
            imagesself = Resource1.play_s1;
            imageshead = Resource1.head1;
            imageover = new Image[] { Resource1.play_s1, Resource1.play_l, Resource1.play_r, Resource1.head1 };
            distoryplay = new Image[] { Resource1.bomb_enemy_0, Resource1.bomb_enemy_1, Resource1.bomb_enemy_2, Resource1.bomb_enemy_3, Resource1.bomb_enemy_4, Resource1.bomb_enemy_5 };
            imageover = new Image[] { Resource1.gameover, Resource1.gameover_2 };
            imageover_index = 0;
            lifecount = 3;
            bulletrow = 1;
            gameoverindex = 1;
        }

        public int Hp
        {
            get { return hp; }
            set { hp = value; }
        }

        public int Mp
        {
            get { return mp; }
            set { mp = value; }
        }

        public int Score
        {
            get { return score; }
            set { score = value; }
        }

        public Point Locatin
        {
            get { return locatin; }
            set { locatin = value; }
        }

        public int Gameoverindex
        {
            get { return gameoverindex; }
            set { gameoverindex = value; }
        }

        public int Bulletrow
        {
            get { return bulletrow; }
            set { bulletrow = value; }
        }

        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        public bool Isko
        {
            get { return isko; }
            set { isko = value; }
        }

        public int X
        {
            get { return x; }
            set { x = value; }
        }

        public int Y
        {
            get { return y; }
            set { y = value; }
        }

        public int Baihucount
        {
            get { return baihucount; }
            set { baihucount = value; }
        }

        public int Baohutime
        {
            get { return baohutime; }
            set { baohutime = value; }
        }

        public bool Isbaohu
        {
            get { return isbaohu; }
            set { isbaohu = value; }
        }

        public int Lifecount
        {
            get { return lifecount; }//需要显示到界面
            set { lifecount = value; }
        }

        public Image[] Imageover
        {
            get { return imageover; }
            set { imageover = value; }
        }

        public int Imageover_index
        {
            get { return imageover_index; }
            set { imageover_index = value; }
        }

        public Image[] Distoryplay
        {
            get { return distoryplay; }
            set { distoryplay = value; }
        }

        public Image Imageshead
        {
            get { return imageshead; }
            set { imageshead = value; }
        }

        public Image Imagesself
        {
            get { return imagesself; }
            set { imagesself = value; }
        }

        /// <summary>
        /// Besides painting, advances animation state: it toggles the shield colour, steps index
        /// through the explosion, restores Hp after a lost life and advances the game-over counter.
        /// The HUD is laid out from x 500: the head image sits at the right and the bars start 100
        /// px to its left.
        /// </summary>
        public void Draw(Graphics g)
        {
            color = color == 0 ? 1 : 0;
            if (isko == false)
            {
                g.DrawImage(imagesself, new Point(x, y));
            }
            if (isbaohu == true)
            {
                if (color == 1)
                {
                    // The ring's box starts 25 px left of and above the player and is 100 px
                    // across; PlayerRec uses the same size and X offset for the shield hitbox.
                    g.DrawEllipse(new Pen(Brushes.Yellow, 2), x-25, y-25, 100, 100);//画圆，前面偏移量，后面是直径
                }
                else
                {
                    g.DrawEllipse(new Pen(Brushes.Tomato, 2), x - 25, y - 25, 100, 100);
                }
            }
            g.DrawImage(imageshead, new Point(500-imageshead.Width-5,0));
            g.DrawRectangle(new Pen(Color.Yellow,2f), 500 - imageshead.Width - 5-100, 30, 100, 10);
            g.FillRectangle(Brushes.Red, 500 - imageshead.Width - 5 - 100, 30, hp, 10);//加载血条
            g.DrawRectangle(new Pen(Color.Yellow, 2f), 500 - imageshead.Width - 5 - 100, 50, 100, 10);
            g.FillRectangle(Brushes.Blue, 500 - imageshead.Width - 5 - 100, 50, mp, 10);
            g.DrawString("英雄得分 ：  " +score, new Font("宋体",16),Brushes.Tomato,new Point(0,20));
            g.DrawImage(Resource1.super_logo,new Point(0,60));
            g.DrawString("   X   " + lifecount, new Font("宋体",16),Brushes.Tomato,new Point(60,70));
            // When Hp is 0, a six-frame explosion plays at locatin, the position last stored by
            // PlayerRec, with index running 0 to 5, and then Hp is restored to 100.
            if (hp == 0)
            {
                Bomb chu = new Bomb();
                chu.Draw(g, locatin, index);
                if(index < 5)
                {
                    index++;
                }
                else
                {
                    hp = 100;
                    index = 0;
                }
            }
            if(Isko == true)
            {
                Bomb chu = new Bomb();
                chu.Draw(g, locatin, index);
                if (index < 5)
                {
                    index++;
                }
                else
                {
                    // After the explosion, each frame alternates between the two game-over images
                    // until gameoverindex reaches 200.
                    if(gameoverindex < 200)
                    {
                        gameoverindex++;
                        g.DrawImage(imageover[Imageover_index], new Point(45, 295));
                        Imageover_index = 1- Imageover_index;
                    }
                }
            }
        }

        /// <summary>
        /// Moves 10 px per held key per call. Bounds are checked before the step, so X at 455 is
        /// reset to 450 and then becomes 460. X stays within -10..460 and Y within -10..610.
        /// </summary>
        public void Move()
        {
            if (Isko == false)
            {
                a = a == 0 ? 1 : 0;
                imagesself = a == 0 ? Resource1.play_s1 : Resource1.play_s1;
                if (KeyManger.IsKeyDown(Keys.A) || KeyManger.IsKeyDown(Keys.Left))
                {
                    
                    if (x < 0)
                    {
                        x = 0 ;
                    }
                    x -= 10;
                }
                if (KeyManger.IsKeyDown(Keys.D) || KeyManger.IsKeyDown(Keys.Right))//飞机不能飞出屏幕
                {
                    
                    if (x > 450)
                    {
                        x = 450;
                    }
                    x += 10;
                }
                if (KeyManger.IsKeyDown(Keys.W) || KeyManger.IsKeyDown(Keys.Up))
                {
                    
                    
                    if (y < 10)
                    {
                        y = 0 ;
                    }
                    y -= 10;
                }
                if (KeyManger.IsKeyDown(Keys.S) || KeyManger.IsKeyDown(Keys.Down))//下方运动临界值
                {
                    
                    
                    if (y > 600)
                    {
                        y = 600 ;
                    }
                    y += 10;
                }                
            }
        }
        /// <summary>
        /// Also stores the current position in locatin, which Draw uses for the explosion. Example:
        /// shielded at (230,545), it returns (205,545,100,100).
        /// </summary>
        public Rectangle PlayerRec()
        {
            locatin = new Point(X, Y);
            if (isbaohu)
            {
                Size size = new Size(100, 100);
                return new Rectangle(new Point(X-25, Y), size);//计算实时出现的防护盾范围
            }
            else
            {
                return new Rectangle(locatin, imagesself.Size);
            }
        }
        /// <summary>
        /// 敌人接触到个人英雄
        /// </summary>
        public void gethit()
        {
            // There is no lower clamp; MapInfo checks for Hp reaching exactly 0.
            hp -= 10;
        }
        public void DrawLevel(Graphics g,int level)
        {
           
            g.DrawString("当前关  X   " + level, new Font("宋体", 16), Brushes.Tomato, new Point(5,125));
        }
        /// <summary>
        /// Each call adds a row, up to a maximum of 3.
        /// </summary>
        public void UpdateBulletRow()
        {
            bulletrow++;
            if (bulletrow >= 3)
            {
                bulletrow = 3;
            }
        }
        /// <summary>
        /// Restores the starting values except index, color, a, locatin and the images, which keep
        /// their current values.
        /// </summary>
        public void ResetPlayer()
        {
            isko = false;
            isbaohu = false;
            baihucount = 1;
            baohutime = 100;
            score=0;
            imageover_index = 0;
            lifecount = 3;
            bulletrow = 1;
            gameoverindex = 1;
            X = 230;
            Y = 545;
            hp = 100;
            mp = 0;
        }
    }
}
