/// <summary>
/// Plain record of one enemy type's settings, filled in by st_enemyTable.load and looked up by id.
/// </summary>
public class st_enemy
{
	public int		id;	
	public string	name;
	public string	desc;
	public int		hearth;
	public int		bullet;
	public int		move_speed;
	public int		shots_speed;
	public string	prefap;
	public string	effect_die;
	public int		score;
	public string	fx_dead_near;
	public string	fx_dead_far;
	public string fx_apear;
	public st_enemy ()
	{
	}
}
