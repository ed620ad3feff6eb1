/*
 * Builds a shuffled 136-tile wall and deals starting hands, keeping all state in the static fields
 * of clsConst. initPlayer gives the four player slots fresh arrays, 25000 points and the Ton wind.
 * startGame then clears hands and flags, makes player 0 dealer in east-only mode, rebuilds the
 * wall through initSetPai and paiShuffle, and deals with setPlayerPai. initPlayer must come first,
 * since startGame never sets Point or Kaze.
 */
using System;

namespace PELRATRA
{
    public class clsFunction
    {



        //人数分PLAYER配列を作成する
        public void initPlayer()
        {
            // One struct is reused on every pass, but each pass assigns new arrays before copying
            // it into pPlayer, so no two players share AnPai or MinPai.
            clsConst.typPlayer p = new clsConst.typPlayer();

            int i;
            for (i = 0; i < 4; i ++)
            {
                p.AnPai = new int[14];
                p.MinPai = new int[12];
                p.Point = 25000;
                p.Kaze = clsConst.eKaze.Ton;
                p.MenzenFlg = false;
                p.OwnerFlg = false;
                clsConst.pPlayer[i] = p;
            }
        }

        //麻雀スタート
        public void startGame()
        {
            //プレイヤー別手牌初期化
            int i;
            // Hands become new zero-filled arrays, so a restarted game keeps no tiles from the
            // last one.
            for (i = 0; i < 4; i++)
            {
                clsConst.pPlayer[i].AnPai = new int[14];
                clsConst.pPlayer[i].MinPai = new int[12];
                clsConst.pPlayer[i].MenzenFlg = false;
                clsConst.pPlayer[i].OwnerFlg = false;
            }

            //試合開始時の親を決定する
            if (clsConst.pFastGameFlg)   //東風戦場合
            {
                //東プレイヤースタート
                clsConst.pPlayer[0].OwnerFlg = true;
                // When pFastGameFlg is false, no OwnerFlg is set here and pPlayOwner keeps
                // whatever value it already had.
                clsConst.pPlayOwner = clsConst.eKaze.Ton;
            }



            //局配列初期化
            clsConst.pTakuPai = new int[122];
            // Both wall arrays are replaced before initSetPai refills them.
            clsConst.pRinsyanPai = new int[14];

            //各牌を牌山へランダムセットする
            initSetPai();

            //牌山から手牌に開始牌をセットする
            setPlayerPai(clsConst.pPlayOwner);


        }

        //牌を牌山にセットする
        private void initSetPai()
        {

            int[] p = new int[136];
            int x = 0;

            // Four passes over the 34 codes (9+9+9+4+3) fill all 136 slots in suit order, leaving
            // x at 136.
            for (int j = 0; j < 4; j++)
            {
                //一萬-九萬
                for (int i = 0; i < clsConst.P_WANZU.Length; i++)
                {
                    p[x] = clsConst.P_WANZU[i];
                    x++;
                }

                //一索-九索
                for (int i = 0; i < clsConst.P_SOUZU.Length; i++)
                {
                    p[x] = clsConst.P_SOUZU[i];
                    x++;
                }

                //一筒-九筒
                for (int i = 0; i < clsConst.P_PINZU.Length; i++)
                {
                    p[x] = clsConst.P_PINZU[i];
                    x++;
                }

                //東南西北
                for (int i = 0; i < clsConst.P_KAZE.Length; i++)
                {
                    p[x] = clsConst.P_KAZE[i];
                    x++;
                }

                //白發中
                for (int i = 0; i < clsConst.P_SNGN.Length; i++)
                {
                    p[x] = clsConst.P_SNGN[i];
                    x++;
                }
            }


            //牌シャッフル
            paiShuffle(p);

            int r;
            // After the shuffle, indices 0 to 121 become the drawing wall and indices 122 to 135,
            // the last 14, go to pRinsyanPai.
            for (r = 0; r < 122; r++)
            {
                clsConst.pTakuPai[r] = p[r];
            }

            //嶺上牌
            for (r = 122; r < p.Length; r++)
            {
                clsConst.pRinsyanPai[r - 122] = p[r];
            }

        }

        private void setPlayerPai(clsConst.eKaze oya)
        {
            // Deals 13 consecutive wall tiles to each player: 0-12 to player 0, 13-25 to player 1,
            // 26-38 to player 2 and 39-51 to player 3. For example, c = 40 lands in
            // pPlayer[3].AnPai[1]. Slot 13 of each hand stays 0.
            for (int c = 0; c < 4 * clsConst.HAIPAICNT; c++)
            {
                if (c >= 0 && c <= 12)
                {
                    clsConst.pPlayer[0].AnPai[c] = clsConst.pTakuPai[c];
                }
                if (c >= 13 && c <= 25)
                {
                    clsConst.pPlayer[1].AnPai[c - 13] = clsConst.pTakuPai[c];
                }

                if (c >= 26 && c <= 38)
                {
                    clsConst.pPlayer[2].AnPai[c - 26] = clsConst.pTakuPai[c];
                }
                if (c >= 39 && c <= 4 * clsConst.HAIPAICNT)
                {
                    clsConst.pPlayer[3].AnPai[c - 39] = clsConst.pTakuPai[c];
                }

            }
        }

        // 簡易シャッフル
        // 本実装はフィッシャーの互換をベースにする
        private void paiShuffle(int[] ary)
        {
            // Fisher-Yates: as length counts down from 135 to 1, each slot swaps with a random
            // index from 0 up to itself. The seed is the tick count, so two runs that start on the
            // same tick get the same order.
            System.Random rnd = new System.Random(System.Environment.TickCount);

            int length = ary.Length;

            while (length > 1)
            {
                length--;
                int r = rnd.Next(length + 1);

                int temp = ary[r];
                ary[r] = ary[length];
                ary[length] = temp;
            }
        }



    }
}
