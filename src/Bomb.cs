/*
 * Sprites for a vertical shooter: player shots, enemy shots, enemies, a boss, a blinking power-up
 * and a wide bomb sweep, plus the explosion frames they share. Each type keeps a Point that Move
 * shifts by a fixed step per call, Draw renders it with GDI+, and the rectangle methods build a
 * hit box from that Point and the image size. Enemy and Boss turn into explosions once Isko is
 * set: Draw then draws Bomb frame A and advances A until it reaches 5, where Bomb draws nothing.
 * Animation counters advance only inside Draw, so the animations move at the rate Draw is called.
 */
using System.Drawing;

namespace 全民英雄
{
    class BigBomb
    {
        /// <summary>
        /// Draw increments index before drawing, so successive calls show images[1], images[2],
        /// images[3], and then stay on images[3].
        /// </summary>
        int index = 0;
        private Image[] images = { Resource1.super_1, Resource1.super_2, Resource1.super_3, Resource1.super_4 };
        private Point location ;
       public BigBomb ()
        {
            // Starts low at Y 650 and climbs 15 pixels per Move, so Y drops below zero after 44
            // calls (650 - 44 * 15 = -10).
            location = new Point(135, 650);
        }
        public Point Location
        {
            get
            {
                return this.location;
            }
            set
            {

                this.location = value;
            }
        }
        public void Draw(Graphics g)
        {
            // BigBombRec moves X to 10, so X is set back to 135 here before every draw.
            if (location.X != 135)
            {
                location.X = 135;
            }
            if(index<3)
            {
                index++;
            }
            g.DrawImage(images[index], location); 
        }

        public void Move()
        {
            location.Y -= 15;
        }

        /// <summary>
        /// This changes location.X to 10 as a side effect. The hit box is 480 by 350 from (10, Y),
        /// which is wider than the drawn sprite's offset.
        /// </summary>
        public Rectangle BigBombRec()
        {
            Size S = new Size(480, 350);
            location.X = 10;
            return new Rectangle(location, S);
           
        }
    }

    class Bomb
    {
        /// <summary>
        /// The array holds six frames, but Draw only shows indices 0 through 4.
        /// </summary>
        private Image[] distoryimg = { Resource1.bomb_enemy_0, Resource1.bomb_enemy_1, Resource1.bomb_enemy_2, Resource1.bomb_enemy_3, Resource1.bomb_enemy_4, Resource1.bomb_enemy_5 };

        public Image[] Distoryimg
        {
            get
            {
                return this.distoryimg;
            }
            set
            {

                this.distoryimg = value;
            }
        }
        /// <summary>
        /// An index of 5 or more draws nothing, which ends an explosion once the caller's counter
        /// reaches 5.
        /// </summary>
        public void Draw(Graphics g, Point locatin,int index)
        {
            if(index<5)
            g.DrawImage(distoryimg[index], locatin);
        }
    }

    class Boss
    {
        public Point locatin;
        private bool isko;
        private int a;
        private int x, y;
        public Image image;
        private int hp;


        /// <summary>
        /// Y is never assigned, so the boss starts at (x, 0) with 100 hp and its explosion counter
        /// at 0.
        /// </summary>
        public Boss(int x)
        {
            hp = 100;
            isko = false;
            image = Resource1.boss_2;
            this.X = x;
            locatin = new Point(X, Y);

        }

        public Point Locatin
        {
            get
            {
                return this.locatin;
            }
            set
            {

                this.locatin = value;
            }
        }

        public int A
        {
            get
            {
                return this.a;
            }
            set
            {

                this.a = value;
            }
        }
        public bool Isko
        {
            get
            {
                return this.isko;
            }
            set
            {

                this.isko = value;
            }
        }
        public int X
        {
            get
            {
                return this.x;
            }
            set
            {

                this.x = value;
            }
        }

        public int Y
        {
            get
            {
                return this.y;
            }
            set
            {

                this.y = value;
            }
        }
        public int Hp
        {
            get
            {
                return this.hp;
            }
            set
            {

                this.hp = value;
            }
        }


        public Image Image
        {
            get
            {
                return this.image;
            }
            set
            {

                this.image = value;
            }
        }

        public void Draw(Graphics g)
        {
            if (!Isko)
            {
                g.DrawImage(image, locatin);
                // The health bar is a yellow outline 100 pixels wide, 50 right of and 20 below the
                // sprite's corner. The red fill is hp pixels wide, so at 60 hp it covers 60 of the
                // 100 pixels.
                g.DrawRectangle(new Pen(Color.Yellow, 2), locatin.X+50, locatin.Y+20, 100, 10);
                g.FillRectangle(Brushes.Red, locatin.X + 50, locatin.Y + 20, hp, 10);
            }
            else
            {
                // A new Bomb is made on each call, but frame progress is kept in A on the boss, so
                // the animation still advances from one call to the next.
                Bomb bomb = new Bomb();
                bomb.Draw(g, locatin, A);
                // A stops at 5, where Bomb.Draw draws nothing, so a knocked-out boss becomes
                // invisible after five frames.
                if (A < 5)
                {
                    A++;
                }

            }

        }

        public void Move()
        {
            // The boss descends 2 pixels per call, a quarter of an ordinary enemy's speed.
            this.locatin.Y += 2;
        }

        public Rectangle EnemyRec()
        {
            return new Rectangle(locatin, image.Size);
        }
        /// <summary>
        /// Each hit removes 10 hp, so a fresh boss reaches 0 after ten hits. Isko is not set here,
        /// so the caller decides when the boss explodes.
        /// </summary>
        public void Gethit()
        {
            hp -= 10;
        }
    }

    class Bullet
    {
        public Point locatin;
        public Image image;
        /// <summary>
        /// Draw, Move and BulletRec use locatin only; these x and y fields are separate from it.
        /// </summary>
        private int x, y;
        public Bullet() {
            image = Resource1.enbt_1;
        }


        public Point Locatin
        {
            get
            {
                return this.locatin;
            }
            set
            {

                this.locatin = value;
            }
        }

        public Image Image
        {
            get
            {
                return this.image;
            }
            set
            {

                this.image = value;
            }
        }
        public int X
        {
            get
            {
                return this.x;
            }
            set
            {

                this.x = value;
            }
        }

        public int Y
        {
            get
            {
                return this.y;
            }
            set
            {

                this.y = value;
            }
        }

        public void Draw(Graphics g)
        {
            g.DrawImage(image, locatin);
        }

        public void Move()
        {
            // Enemy shots fall 15 pixels per call.
            locatin.Y += 15;
        }

        public Rectangle BulletRec()
        {
            return new Rectangle(locatin, image.Size);
        }
    }
    class BulletGift {
        /// <summary>
        /// Bulletrow is stored for callers and is not read inside this class.
        /// </summary>
        int bulletrow;
        bool iseat;
        public Point locatin;
        public Image[] imagepower = { Resource1.spup, Resource1.sup4 };
        public int indexpower=0;
        public BulletGift()
        {
            iseat = false;
            // The gift starts at (0, 0), so the caller must position it.
            locatin = new Point();
        }

        public bool Iseat
        {
            get
            {
                return this.iseat;
            }
            set
            {

                this.iseat = value;
            }
        }


        public int Bulletrow
        {
            get
            {
                return this.bulletrow;
            }
            set
            {

                this.bulletrow = value;
            }
        }



        public void Move()
        {

            // The gift drifts down 5 pixels per call.
            locatin.Y +=5;
        }

        public void Draw(Graphics g)
        {
           

            // Once Iseat is true, the gift is no longer drawn and its frame stops alternating.
            if (!iseat)
            {
                g.DrawImage(imagepower[indexpower], locatin);
                // Flips indexpower between 0 and 1, so the two images alternate on each draw and
                // the gift blinks.
                indexpower= 1 - indexpower;
             }

        }
        public Rectangle GiftRec()
        {
            // The size comes from the frame that the next Draw will show, because Draw has already
            // flipped the index.
            return new Rectangle(locatin, imagepower[indexpower].Size);
        }
    }
    class Bulletmyself
    {
        public Point locatin;
        public Image image;
        private int x, y;
        public Bulletmyself()
        {
            image = Resource1.shotw_0;
        }


        public Point Locatin
        {
            get
            {
                return this.locatin;
            }
            set
            {

                this.locatin = value;
            }
        }

        public Image Image
        {
            get
            {
                return this.image;
            }
            set
            {

                this.image = value;
            }
        }
        public int X
        {
            get
            {
                return this.x;
            }
            set
            {

                this.x = value;
            }
        }

        public int Y
        {
            get
            {
                return this.y;
            }
            set
            {

                this.y = value;
            }
        }

        public void Draw(Graphics g)
        {
            g.DrawImage(image, locatin);
        }

        public void Move()
        {
            // Player shots rise 25 pixels per call.
            locatin.Y -= 25;
        }
        /// <summary>
        /// Moves the shot 10 pixels up and steers it sideways toward the enemy's X. For example,
        /// with the enemy at X 100, the player at X 200, the shot at X 200 and the enemy above the
        /// player, only the first branch runs and the shot reaches X 190. Once it is left of 100,
        /// the shot is clamped back to 100 and then set to 90, so it stays between 90 and 100.
        /// </summary>
        public void MoveZ(Point Enemylocation,Point Mylocation)
        {
            if (Enemylocation.X < Mylocation.X || Enemylocation.Y > Mylocation.Y)
            {
                if (locatin.X < Enemylocation.X)
                {
                    locatin.X = Enemylocation.X;
                }
                locatin.X -= 10;
            }
            // If the enemy is lower than the player, both branches run on the same call. With the
            // shot at X 200 and the enemy at X 100, the first branch gives 190 and this one clamps
            // to 100, then adds 10, ending at 110. If the enemy is straight above the player,
            // neither branch runs and the shot only rises.
            if (Enemylocation.X > Mylocation.X || Enemylocation.Y > Mylocation.Y)
            {
                if (locatin.X > Enemylocation.X)
                {
                    locatin.X = Enemylocation.X;
                }
                locatin.X += 10;
            }

            locatin.Y -= 10;

        }
        public Rectangle BulletMyRec()
        {
            return new Rectangle(locatin, image.Size);
        }
    }

    class Enemy
    {
        public Point locatin;
        /// <summary>
        /// Count is stored for callers and is not read inside this class.
        /// </summary>
        private int count;
        private bool isko;
        private int a;
        private int x, y;
        public Image image;

        /// <summary>
        /// This constructor leaves image unset, so Image must be assigned before Draw or EnemyRec
        /// is called.
        /// </summary>
        public Enemy() { }
        public Enemy(int x)
        {
            isko = false;
            image = Resource1.en_1;
            this.X = x;
            // Y is still 0 at this point, so the enemy starts at the top row at the given x.
            locatin = new Point(X, Y);
        }

        public Point Locatin
        {
            get
            {
                return this.locatin;
            }
            set
            {

                this.locatin = value;
            }
        }
        public int A
        {
            get
            {
                return this.a;
            }
            set
            {

                this.a = value;
            }
        }
        public bool Isko
        {
            get
            {
                return this.isko;
            }
            set
            {

                this.isko = value;
            }
        }

        public int Count
        {
            get
            {
                return this.count;
            }
            set
            {

                this.count = value;
            }
        }

        public int X
        {
            get
            {
                return this.x;
            }
            set
            {

                this.x = value;
            }
        }

        public int Y
        {
            get
            {
                return this.y;
            }
            set
            {

                this.y = value;
            }
        }

        public Image Image
        {
            get
            {
                return this.image;
            }
            set
            {

                this.image = value;
            }
        }

        public void Draw(Graphics g)
        {
            if (!Isko)
            {
                g.DrawImage(image, locatin);
            }
            else
            {
                Bomb bomb = new Bomb();
                bomb.Draw(g, locatin, A);
                if (A < 5)
                {
                    A++;
                }

            }

        }

        public void Move()
        {
            // Enemies fall 8 pixels per call.
            this.locatin.Y += 8;
        }

        public Rectangle EnemyRec()
        {
            // The hit box uses the current image size, so replacing Image also resizes the
            // collision area.
            return new Rectangle(locatin, image.Size);
        }
    }

}
