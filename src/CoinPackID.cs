/*
 * Stores a coin pack identifier on a Unity component: other code reads coinPackID and can change
 * it only through setCoinPackID.
 */
using UnityEngine;

public class CoinPackID : MonoBehaviour
{
    /// <summary>
    /// Stays null until setCoinPackID is called.
    /// </summary>
    private string m_CoinPackID;

    public string coinPackID
    {
        get
        {
            return m_CoinPackID;
        }

        private set
        {
            m_CoinPackID = value;

        }
    }
    public void setCoinPackID(string coinPackID)
    {
        this.coinPackID = coinPackID;

    }
}
