/// <summary>
/// Banner format, position and store selectors, each numbered from zero, so Google is the default
/// Store and PlayerPosition ends at 9.
/// </summary>
public enum BannerType{
	BANNER,
	MEDIUM_RECTANGLE,
	IAB_BANNER,
	LEADERBOARD,
	SMART_BANNER,
}
public enum DestinationPosition
{
	Position1, //0
	Position2, //1
	Position3, //2
	Position4, //3
	Position5, //4
	Position6, //5
	Position7, //6
	Position8, //7
	Position9, //8
	Position10, //9
	Position11, //10
	Position12, //11
	Position13,//12
	Position14//13 
}
public enum PlayerPosition
{
	Position1,
	Position2,
	Position3,
	Position4,
	Position5,
	Position6,
	Position7,
	Position8,
	Position9,
	Position10,
}
public enum Store
{
	Google,
	Amazon,
	iOS
}
