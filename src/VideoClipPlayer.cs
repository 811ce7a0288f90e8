/// <summary>
/// The video back end. VideoClip.Player is never assigned, so it holds the first member: the
/// Theora player of the desktop build.
/// </summary>
public enum VideoClipPlayer
{
    TheoraMovie,
    PS4VideoPlayer,
    FullScreenQuad,
    None
}
