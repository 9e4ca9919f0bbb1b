using System.Collections.Generic;
public class st_enemyTable
{
		private static st_enemyTable _instance;
		
		public Dictionary<int, st_enemy> VALUE;

		public st_enemyTable ()
		{
				VALUE = new Dictionary<int, st_enemy> ();
		}
		
		/// <summary>
		/// Creates the table and runs load only on the first read; calling load again on the loaded
		/// instance would throw, because Dictionary.Add rejects the existing ids 0 to 5.
		/// </summary>
		public static st_enemyTable I {
				get {
						if (_instance == null) {
								_instance = new st_enemyTable ();
								_instance.load ();
						}
						return _instance;
				}
		}

		/// <summary>
		/// Direct indexing: an id outside 0 to 5 throws KeyNotFoundException.
		/// </summary>
		public st_enemy Get(int id ){
				return VALUE[id];
		}

		public void load()
		{
				// A fresh st_enemy is made for each row before VALUE.Add, so no two entries share
				// an object.
				st_enemy ett ;
				ett = new st_enemy();
				ett.id = 0;
				ett.name = "soilder";
				ett.desc = "none";
				ett.hearth = 1;
				// bullet is -1 on the apc and B52 rows and 4, 6 or 7 on the others.
				ett.bullet = 4;
				ett.move_speed = 10;
				ett.shots_speed = 4;
				ett.prefap = "soilder";
				ett.effect_die = "null";
				ett.score = 1;
				ett.fx_dead_near = "Soldead";
				ett.fx_dead_far = "Soldead";
				// fx_apear and effect_die hold the text null, not a null reference, on rows
				// without one.
				ett.fx_apear = "null";
				VALUE.Add(ett.id,ett);
				ett = new st_enemy();
				ett.id = 1;
				ett.name = "tank";
				ett.desc = "none";
				ett.hearth = 20;
				ett.bullet = 6;
				ett.move_speed = 10;
				ett.shots_speed = 7;
				ett.prefap = "Panther-G_SD_Model_Track";
				ett.effect_die = "Explosion_land";
				ett.score = 5;
				ett.fx_dead_near = "ExClose";
				ett.fx_dead_far = "ExFar";
				ett.fx_apear = "Tank";
				VALUE.Add(ett.id,ett);
				ett = new st_enemy();
				ett.id = 2;
				ett.name = "apc";
				ett.desc = "none";
				ett.hearth = 20;
				ett.bullet = -1;
				ett.move_speed = 20;
				ett.shots_speed = 8;
				ett.prefap = "1";
				ett.effect_die = "Explosion_land";
				ett.score = 10;
				ett.fx_dead_near = "ExClose";
				ett.fx_dead_far = "ExFar";
				ett.fx_apear = "Truck";	
				VALUE.Add(ett.id,ett);
				ett = new st_enemy();
				ett.id = 3;
				ett.name = "helicopter";
				ett.desc = "none";
				ett.hearth = 20;
				ett.bullet = 4;
				ett.move_speed = 60;
				ett.shots_speed = 9;
				ett.prefap = "Apache";
				ett.effect_die = "Explosion_air";
				ett.score = 10;
				ett.fx_dead_near = "ExClose";
				ett.fx_dead_far = "ExFar";
				ett.fx_apear = "Cobra";	
				VALUE.Add(ett.id,ett);
				ett = new st_enemy();
				ett.id = 4;
				ett.name = "plane";
				ett.desc = "none";
				ett.hearth = 20;
				ett.bullet = 7;
				ett.move_speed = 200;
				ett.shots_speed = 4;
				ett.prefap = "f16a";
				ett.effect_die = "Explosion_air";
				ett.score = 10;
				ett.fx_dead_near = "ExClose";
				ett.fx_dead_far = "ExFar";
				ett.fx_apear = "Jet";
				VALUE.Add(ett.id,ett);
				ett = new st_enemy();
				ett.id = 5;
				ett.name = "B52";
				ett.desc = "none";
				ett.hearth = 20;
				ett.bullet = -1;
				ett.move_speed = 50;
				ett.shots_speed = 10;
				ett.prefap = "4";
				ett.effect_die = "Explosion_air";
				ett.score = 10;
				ett.fx_dead_near = "ExClose";
				ett.fx_dead_far = "ExFar";
				ett.fx_apear = "C130";
				VALUE.Add(ett.id,ett);
		}
		
		/// <summary>
		/// Reads through I, so it loads the table on first use; an id such as 6 gives null.
		/// </summary>
		public static st_enemy getst_enemyByID(int id)
		{
				if (! I.VALUE.ContainsKey (id)) {
						return null;
				}
				return I.VALUE[id];
		}
}
