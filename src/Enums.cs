namespace DorreRa
{
    // メモリ操作 0=READ 1=ERASE 2=WRITE
    enum eMEMORY { READ = 0, ERASE = 1, WRITE = 2 }

    // Edit_MemoryInfo_dgv の行 1:LSGサイズ 2:編集サイズ
    enum DATTABLE_COUNT_SIZE { READ = 1, WRITE = 2 }

    // 通信で読んだサイズの行
    enum COMMUNICATE { READ = 1 }

    // SetupInitFileName のモード 2:Norratra_wk_NN.csv
    enum eVARIABLE_NAME { EDIT_SAVE = 2 }

    // グラフの機能 0-3 = Edit_Func_Mode_cmb (CC, CR[mS], CV, CP), CR = Ω優先表示, ERROR = 機能なし
    enum eFUNCTION { ERROR = -1, CC = 0, CR_MS = 1, CV = 2, CP = 3, CR = 4 }

    // グラフのビューポート 0:設定値 1:負荷ON/OFF
    enum eGRAPH_VPORT { SET = 0, ON = 1 }
}
