using UnityEngine;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine.UI;
#if (UNITY_ANDROID || UNITY_IOS)
using UnityEngine.Advertisements;
#endif
using P31RestKit;
using System.Numerics;
public class CashEndingFunctions : MonoBehaviour {

}
