/// <summary>
/// Plain record of one mission: an id, the num_canon and num_rocket counts, and thirty separate int
/// fields w1 through w30, with no constructor or methods.
/// </summary>
public class st_mission
{
	public int		id;	
	public int		num_canon;
	public int		num_rocket;
	public int		w1;
	public int		w2;
	public int		w3;
	public int		w4;
	public int		w5;
	public int		w6;
	public int		w7;
	public int		w8;
	public int		w9;
	public int		w10;
	public int		w11;
	public int		w12;
	public int		w13;
	public int		w14;
	public int		w15;
	public int		w16;
	public int		w17;
	public int		w18;
	public int		w19;
	public int		w20;
	public int		w21;
	public int		w22;
	public int		w23;
	public int		w24;
	public int		w25;
	public int		w26;
	public int		w27;
	public int		w28;
	public int		w29;
	public int		w30;
}
