/*
 * Holds the wave number and enemies per wave; getlevel reads the externally set kill count and
 * trades one fewer enemy for a higher wave, within limits.
 */
namespace 全民英雄
{
	class Level
	{
		private int enemycount;//每一波中应该产生的敌机数
		private int dethenemycount;//当前击落的敌机数
		private int levelcount;//当前是第几波

		public int Levelcount
		{
			get { return levelcount; }
			set { levelcount = value; }
		}

		public int Dethenemycount
		{
			get { return dethenemycount; }
			set { dethenemycount = value; }
		}

		public int Enemycount
		{
			get { return enemycount; }
			set { enemycount = value; }
		}

		public Level()//初始化一波为15架飞机
		{
			enemycount = 15;
			levelcount = 1;
		}

		public void getlevel()//根据击落敌机个数调整敌机数，提高波数
		{
			// For example, at 50 kills enemycount goes from 15 to 14 and the wave goes from 1 to
			// 2.
			if (dethenemycount % 50 == 0)//每击落50架敌机，敌机数减一，波数加一
			{
				enemycount--;
				levelcount++;
			}
			if (enemycount <= 0)
			{
				enemycount = 1;//应该至少有一个敌机存在
			}
			if (levelcount > 15)
			{
				levelcount = 15;//最高15波
			}
		}
	}
}
