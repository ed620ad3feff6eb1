using System.Drawing;
using System.Windows.Forms;

namespace PELRATRA
{
    public static class clsConst
    {
       //牌種　「ー」は字牌領域
       /// <summary>
       /// The codes leave gaps at 10, 20 and 30 so each number suit has its own tens digit; honors
       /// use 31 to 37.
       /// </summary>
       public  static int[] P_WANZU = { 1, 2, 3, 4, 5, 6, 7, 8, 9 };       //1-9萬
       public  static int[] P_SOUZU = { 11, 12, 13, 14, 15, 16, 17, 18, 19};         //1-9索
       public  static int[] P_PINZU = { 21, 22, 23, 24, 25, 26, 27, 28, 29};         //1-9筒
       public  static int[] P_KAZE = { 31,32,33,34};              // 東南西北
       public  static int[] P_SNGN = {35,36,37};                 // 白発中

       /// <summary>
       /// 122 is the 136 tiles less the 14 in pRinsyanPai.
       /// </summary>
       public  static int[] pTakuPai = new int[122];  //牌指場
       public  static int[] pTsumoPai = new int[122];  //ツモ牌

       public static int[] pRinsyanPai = new int[14]; //嶺上牌
       public  static eKaze pPlayOwner;
       public  static bool pFastGameFlg;    //true:東風戦

   
       // 方角定義
       public enum eKaze
       {
           Ton,Nan,Sya,Pei
       }

       public const int HAIPAICNT = 13;      //通常開始牌数
     

       /// <summary>
       /// This is a struct, so copying an element copies its fields, but AnPai and MinPai still
       /// refer to the same arrays.
       /// </summary>
       public struct typPlayer
       {
           public int[] AnPai;      //手牌
           public int[] MinPai;     //明示牌
           public eKaze Kaze;       //方角
           public int Point;        
           public bool MenzenFlg;   //面前フラグ
           public bool OwnerFlg;    //親フラグ

       }

       //プレイヤー配列
       public static  typPlayer[] pPlayer = new typPlayer[4];
    }

}
