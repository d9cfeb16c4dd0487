/*
 * Scrolls a background image downward in an endless loop by drawing two stacked copies and
 * shifting their shared vertical offset by one pixel per Move call. Draw places the image using X
 * and Y; Location is stored separately and is not read by Draw or Move.
 */
using System.Drawing;

namespace 全民英雄
{
    class BackGround
    {
        private Image image;
        private Point location;
        private int x,y;
        public BackGround ()
        {
            image = Resource1.bg_4;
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
            g.DrawImage(image, new Point(x,y));
            // The second copy sits one image height above the first, so it fills the strip that
            // the first copy uncovers at the top as y grows.
            g.DrawImage(image, new Point(x,y-image.Height));
        }

        public void Move()
        {
            // When y passes 650 it resets to 0 and is then incremented, so from 651 the next value
            // is 1, and y cycles through 1 to 651.
            if(y>650)
            {
                y = 0;
            }
            y++;

        }


    }


}
