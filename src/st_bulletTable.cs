using System.Collections.Generic;
public class st_bulletTable
{
		private static st_bulletTable _instance;
		
		/// <summary>
		/// Public and writable, so callers can add or replace rows after load; each key matches its
		/// row's id field.
		/// </summary>
		public Dictionary<int, st_bullet> VALUE;

		/// <summary>
		/// Leaves the dictionary empty; a table made directly with new has no rows until load is
		/// called.
		/// </summary>
		public st_bulletTable ()
		{
				VALUE = new Dictionary<int, st_bullet> ();
		}
		
		/// <summary>
		/// Assigns _instance and then calls load, so later reads skip both steps and return the
		/// same loaded table.
		/// </summary>
		public static st_bulletTable I {
				get {
						if (_instance == null) {
								_instance = new st_bulletTable ();
								_instance.load ();
						}
						return _instance;
				}
		}

		/// <summary>
		/// Indexes the dictionary directly, so an id outside 0 to 7 throws KeyNotFoundException
		/// rather than returning null.
		/// </summary>
		public st_bullet Get(int id )
		{
				return VALUE[id];
		}

		/// <summary>
		/// Calling this again on a loaded table throws, because Dictionary.Add rejects existing
		/// keys. Rows 4-7 mirror 0-3 at id+4 with is_mine 0 and no fx_start or fx_end_near sound;
		/// for example, e_canon 6 mirrors canon 2.
		/// </summary>
		public void load()
		{
			// One variable is reused, but each row gets a fresh st_bullet before its fields are
			// set, so every dictionary entry is a separate object.
			st_bullet btt ;
			btt = new st_bullet();
			btt.id = 0;
			btt.name = "normal";
			btt.desc = "asd";
			btt.prefap = "Tracer";
			btt.dame = 1;
			btt.scale = 15;
			btt.speed = 300;
			btt.explore_size = -1;
			// effect_hit and the fx fields hold the text null, not a null reference, on rows
			// without that effect or sound.
			btt.effect_hit = "null";
			btt.is_folow = 0;
			btt.interval = 0.2f;
			btt.is_mine = 1;
			btt.fx_start = "MachineGun";
			btt.fx_end_far = "null";
			btt.fx_end_near = "null";
			btt.fx_hit_me = "Ricocht";
			VALUE.Add(btt.id,btt);
			btt = new st_bullet();
			btt.id = 1;
			btt.name = "double";
			btt.desc = "sdf";
			btt.prefap = "Tracer";
			btt.dame = 20;
			btt.scale = 20;
			btt.speed = 300;
			btt.explore_size = -1;
			btt.effect_hit = "null";
			btt.is_folow = 0;
			btt.interval = 0.2f;
			btt.is_mine = 1;
			btt.fx_start = "MachineGun";
			btt.fx_end_far = "null";
			btt.fx_end_near = "null";
			btt.fx_hit_me = "Ricocht";
			VALUE.Add(btt.id,btt);
			btt = new st_bullet();
			btt.id = 2;
			btt.name = "canon";
			btt.desc = "sdf";
			btt.prefap = "Tracer";
			btt.dame = 20;
			btt.scale = 30;
			btt.speed = 300;
			btt.explore_size = 60;
			btt.effect_hit = "Explosion_09";
			btt.is_folow = 0;
			btt.interval = 1f;
			btt.is_mine = 1;
			btt.fx_start = "CannonClose";
			btt.fx_end_far = "ExMuffle";
			btt.fx_end_near = "CanonClose";
			btt.fx_hit_me = "ExHit";
			VALUE.Add(btt.id,btt);
			btt = new st_bullet();
			btt.id = 3;
			btt.name = "rocket";
			btt.desc = "sdf";
			btt.prefap = "tenlua";
			btt.dame = 20;
			btt.scale = 15;
			btt.speed = 300;
			btt.explore_size = 90;
			btt.effect_hit = "Explosion_09";
			// is_folow is 1 only on the rocket rows, ids 3 and 7.
			btt.is_folow = 1;
			btt.interval = 1f;
			btt.is_mine = 1;
			btt.fx_start = "Missile";
			btt.fx_end_far = "ExMuffle";
			btt.fx_end_near = "CanonClose";
			btt.fx_hit_me = "ExHit";
			VALUE.Add(btt.id,btt);
			btt = new st_bullet();
			btt.id = 4;
			btt.name = "e_normal";
			btt.desc = "sdf";
			btt.prefap = "Tracer";
			btt.dame = 1;
			btt.scale = 15;
			btt.speed = 300;
			btt.explore_size = -1;
			btt.effect_hit = "null";
			btt.is_folow = 0;
			btt.interval = 0.2f;
			btt.is_mine = 0;
			btt.fx_start = "null";
			btt.fx_end_far = "null";
			btt.fx_end_near = "null";
			btt.fx_hit_me = "Ricocht";
			VALUE.Add(btt.id,btt);
			btt = new st_bullet();
			btt.id = 5;
			btt.name = "e_double";
			btt.desc = "sdf";
			btt.prefap = "Tracer";
			btt.dame = 20;
			btt.scale = 20;
			btt.speed = 300;
			btt.explore_size = -1;
			btt.effect_hit = "null";
			btt.is_folow = 0;
			btt.interval = 0.2f;
			btt.is_mine = 0;
			btt.fx_start = "null";
			btt.fx_end_far = "null";
			btt.fx_end_near = "null";
			btt.fx_hit_me = "Ricocht";
			VALUE.Add(btt.id,btt);
			btt = new st_bullet();
			btt.id = 6;
			btt.name = "e_canon";
			btt.desc = "sdf";
			btt.prefap = "Tracer";
			btt.dame = 20;
			btt.scale = 30;
			btt.speed = 300;
			btt.explore_size = 60;
			btt.effect_hit = "Explosion_09";
			btt.is_folow = 0;
			btt.interval = 1f;
			btt.is_mine = 0;
			btt.fx_start = "null";
			btt.fx_end_far = "ExMuffle";
			btt.fx_end_near = "null";
			btt.fx_hit_me = "ExHit";
			VALUE.Add(btt.id,btt);
			btt = new st_bullet();
			btt.id = 7;
			btt.name = "e_rocket";
			btt.desc = "sdf";
			btt.prefap = "tenlua";
			btt.dame = 20;
			btt.scale = 15;
			btt.speed = 300;
			btt.explore_size = 90;
			btt.effect_hit = "Explosion_09";
			btt.is_folow = 1;
			btt.interval = 1f;
			btt.is_mine = 0;
			btt.fx_start = "null";
			btt.fx_end_far = "ExMuffle";
			btt.fx_end_near = "null";
			btt.fx_hit_me = "ExHit";
			VALUE.Add(btt.id,btt);
		}
		
		/// <summary>
		/// Goes through I, so calling it also triggers the first load; the ContainsKey check makes
		/// a missing id, such as 8, return null instead of throwing.
		/// </summary>
		public static st_bullet getst_bulletByID(int id)
		{
				if (! I.VALUE.ContainsKey (id)) {
						return null;
				}
				return I.VALUE[id];
		}
}
