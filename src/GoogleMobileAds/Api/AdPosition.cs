namespace GoogleMobileAds.Api
{
    // Ad positioning enum defining the position of an ad on screen.
    public enum AdPosition
    {
        // Top of the screen, horizontally centered.
        Top = 0,

        // Bottom of the screen, horizontally centered.
        Bottom = 1,

        // Top left of the screen.
        TopLeft = 2,

        // Top right of the screen.
        TopRight = 3,

        // Bottom left of the screen.
        BottomLeft = 4,

        // Bottom right of the screen.
        BottomRight = 5,

        // Center of the screen.
        Center = 6
    }
}
