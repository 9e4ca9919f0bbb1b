/// <summary>
/// Plain record of one bullet type's settings, filled in by st_bulletTable.load and looked up by
/// id.
/// </summary>
public class st_bullet
{
	public int			id; 
	public string		name;
	public string		desc;
	public string		prefap;
	public int			dame;
	public int			scale;
	public int			speed;
	public int			explore_size;
	public string		effect_hit;
	public int			is_folow;
	public float		interval;
	public int			is_mine;
	public string		fx_start;
	public string		fx_end_far;
	public string		fx_end_near;
	public string		fx_hit_me;
	public st_bullet ()
	{

	}
}
