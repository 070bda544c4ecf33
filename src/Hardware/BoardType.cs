/*
 * Lists the kinds of board, with NotConnected fixed at 0 so that a default value means no board.
 */
namespace Hardware
{
    public enum BoardType { NotConnected = 0, Unknown, Phytec, Raspberry }
}
