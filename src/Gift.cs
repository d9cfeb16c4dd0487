/*
 * A falling power-up that moves down 5 pixels per Move, alternates between two images on each
 * Draw, and stops drawing once Iseat is set.
 */
using System.Drawing;

namespace 全民英雄
{
	class Gift
	{
		public Point locatin;
		public Image[] imagepower;
		public int indexpower;
		private bool iseat;
		public bool Iseat
		{
			get { return iseat; }
			set { iseat = value; }
		}
		public Gift()
		{
			iseat = false;//不被吃掉
			locatin=new Point();//建立一个坐标（0，0）点
			imagepower=new Image[]{Resource1.power_1,Resource1.power_2};//建立一个长度为2的数组imagepower，并存入power_1，power_2图片资源为道具增强卡的两种状态
			indexpower = 0;//图片随时间切换
		}
		public void Draw(Graphics g)//画道具展示代码
		{
			if (!iseat)//若道具没有被吃掉
			{
				g.DrawImage(imagepower[indexpower], locatin);//绘制道具
				// 1 - index flips 0 to 1 and 1 to 0, so the two frames alternate every call.
				indexpower = 1 - indexpower;//图片切换显示实时效果这里设置的速度较快
			}
		}
		public void Move()//道具坐标变化
		{
			locatin.Y += 5;
		}
		public Rectangle GiftRec()//道具不是一个点，是一个较小的矩形，设置道具碰撞范围
		{
			return new Rectangle(locatin, imagepower[indexpower].Size);
		}
	}
}
