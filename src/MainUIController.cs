public class MainUIController
{
    public const int MainScreen = 0;
    public const int StageScreen = 1;
    public const int PurchaseScreen = 2;
    public const int GameSettleScreen = 3;
    public static int ScreenIndex;
}
