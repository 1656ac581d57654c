namespace GoogleMobileAds.Api
{
    // Summary:
    //     Specifies the position of an ad.
    public enum AdPosition
    {
        // Summary:
        //     Positions an ad at the top of the screen.
        Top = 0,
        //
        // Summary:
        //     Positions an ad at the bottom of the screen.
        Bottom = 1,
        //
        // Summary:
        //     Positions an ad in the top-left corner of the screen.
        TopLeft = 2,
        //
        // Summary:
        //     Positions an ad in the top-right corner of the screen.
        TopRight = 3,
        //
        // Summary:
        //     Positions an ad in the bottom-left corner of the screen.
        BottomLeft = 4,
        //
        // Summary:
        //     Positions an ad in the bottom-right corner of the screen.
        BottomRight = 5,
        //
        // Summary:
        //     Positions an ad in the center of the screen.
        Center = 6,
    }
}
