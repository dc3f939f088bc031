using System;
using GooglePlayGames.BasicApi.Multiplayer;


namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Delegate used to receive invitations.
    /// </summary>
    /// <param name="invitation"> The invitation. </param>
    /// <param name="shouldAutoAccept"> Whether or not the receiver should automatically accept the
    /// invitation per the platform.</param>
    public delegate void InvitationReceivedDelegate(Invitation invitation, bool
        shouldAutoAccept);
}
