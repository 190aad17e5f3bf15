namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            /// <summary>
            /// Data hodnocení jízdy – PDDR (Performance Driving Dash Board R)
            /// </summary>
            public class WDS_PDDRItem
            {
                /// <summary>
                /// Celkově hodnocené skóre, které může nabývat hodnot (1;5)
                /// (* je celé číslo 1, 2, 3, 4, 5)
                /// </summary>
                public float? ranking { get; set; }
                /// <summary>
                /// [Čas v rozmezí 60-80 % otáček motoru 
                /// (= doporučené otáčky motoru, pokud jsou dostupné, jinak 1200-2000 otáček za minutu) s uzavřenou škrticí klapkou] / 
                /// [Čas jízdy, kdy je stisknuta alespoň jedna pedální klávesa pro brzdu nebo pro plyn] 
                /// (= čistý čas jízdy) * 100 
                /// </summary>
                public float? ft0_t_drv_acc_const_t_r_eng { get; set; }
                /// <summary>
                /// (Doba od svolnění plynu do stisknutí brzdy v každém jednotlivém pedálovém cyklu (= brzdný cyklus), 
                /// v rozmezí (0.8-1.2) sekund) = 
                /// Čas jízdy, kdy je stisknuta alespoň jedna pedální klávesa pro brzdu nebo pro plyn] 
                /// (= čistý čas jízdy) * 100
                /// </summary>
                public float? ft0_t_drv_br_ret_20_t_drv { get; set; }
                /// <summary>
                /// [Čas jízdy s uzavřenou škrticí klapkou, kdy jsou otáčky motoru vyšší než volnoběžné otáčky (= alespoň 200 otáček/min nad volnoběhem)] / 
                /// [Čas jízdy, kdy je stisknuta alespoň jedna pedální klávesa pro brzdu nebo pro plyn] 
                /// (= čistý čas jízdy) * 100 
                /// </summary>
                public float? ft0_t_drv_wo_c_t_ecoroll_t_drv { get; set; }
                /// <summary>
                /// [Čas jízdy bez zatížení motoru na křivce točivého momentu nad 86 % 
                /// (= dobré zatížení motoru, existují-li nějaké informace v CAN sítí), 
                /// jinak < 20 % max. točivý moment] / 
                /// [ Čas jízdy, kdy je stisknuta alespoň jedna pedální klávesa pro brzdu nebo pro plyn] 
                /// (= čistý čas jízdy) * 100 
                /// </summary>
                public float? ft0_t_drv_load_86_t_r_eng { get; set; }
                /// <summary>
                /// [(Längste kumulative Pedaldrückzeit Gas bzw. Bremse in jedem einzelnen Pedalzyklus) 
                /// / 
                /// (Anteil Pedaldrückzeit Gas am Pedalzyklus gleich 100 %) 
                /// in jedem einzelnen Pedalzyklus]
                /// </summary>
                /// Jen pokud je doporučené rozmezí pedálového cyklu pedálu
                public float? ft0_t_avg_acc_br { get; set; }
                /// <summary>
                /// [Vzdálenost ujetá v rozmezí 45-90 kilometrů v hodině] / 
                /// [Vzdálenost od všech jiných rychlostí v plné jízdě (0-200 km/h s opravami)]
                /// (= Celková ujetá vzdálenost)
                /// </summary>
                public float? ft0_d_drv_br_d_drv { get; set; }
                /// <summary>
                /// Počet brzdných cyklů v rozmezí 0.8-1.2 sekund 
                /// (= doba od svolnění pedálu plynu do stisknutí brzdy)
                /// 
                /// * Pedálový cyklus to test typu "plyn - brzda"
                /// Brzdný cyklus je to test typu "uvolnit plyn - stisknout brzdu"
                /// 
                /// Jak se počítá:
                /// Pokud ID jediného pedlaového cyklu = PC_id, 
                /// tak v tomto konkrétním pedálovém cyklů probíhá pouze jedno a pouze jedno č řízení vozidla 
                /// (= denkbare Fahrerreaktian na Pedalgebrauch: Bremsen, Beschleunigen oder weder bremsen noch beschleunigen), 
                /// právě v brzdě nebo plynu stisknout. 
                /// Väčšinou zbytek pedálového cyklu je považován za neodmyslitelnou součást vlastní jízdy. 
                /// 
                /// Kdyby se řidič rozhodl pro stisknutí plynu, pak se testuje délka doby svolnění plynu a stisknutí brzdy.  
                /// Pokud se považuje 800ms ≤ t(brzda) - t(plyn) ≤ 400ms, pak takové cyklus je nazýván cyklem brzďového typu.  
                /// Všechny pedálové cyklu se sem-a-tam pak alternativně mohou přerušovat a na to navazují cyklu brzdného typu. 
                /// Pro další zaznamenání cyklu je nejkratší doba v milisekundách stisknutí pedálu plynu nejméně 20ms nepodstatná.
                /// </summary>
                public float? ft0_cnt_br_d_drv { get; set; }
                /// <summary>
                /// [Čas jízdy, kdy je zatížení motoru větší než 90 % motoru a existuje-li odpovídající křivka točivého momentu 
                /// 
                /// (tento výpočet jsou možné pouze v případě souboru informací v CAN sítí vozidla, který musí obsahovat informace o zatížení motoru větší než 
                /// 90 % motoru (n_engine[90], M_engine[n_engine[90]]) spolu s maximální rychlostí 
                /// (n_rated_power_max, n_rated_power_min)) 
                /// 
                /// ] / 
                /// [Čas jízdy, kdy je stisknuta alespoň jedna pedální klávesa pro brzdu nebo pro plyn] 
                /// (= čistý čas jízdy) * 100 
                /// </summary>
                public float? ft0_t_r_drv_load_over_opt_t_r_eng { get; set; }
                /// <summary>
                /// [Celkový čas nečinnosti = čas klíčení (=definovaný řada minut bez pohybu) 
                /// + volnoběžné otáčky (= >200 pod a doba ujeté vzdálenosti je shodná s volnoběžné úrovni)) 
                ///  + doba s~potlačeným motorem] / 
                /// (= Čas Celkový jízdy) * 100 
                /// </summary>
                public float? pt0_pc_t_stay_idle { get; set; }
                /// <summary>
                /// 60-80 % otáček motoru (= doporučené otáčky motoru, pokud jsou dostupné, jinak 1200-2000 otáček za minutu) s uzavřenou škrticí klapkou] / 
                /// [Čas jízdy, kdy je stisknuta alespoň jedna pedální klávesa pro brzdu nebo pro plyn] 
                /// (= čistý čas jízdy) * 100
                /// </summary>
                public float? pt0_t_drv_acc_const_t_r_eng { get; set; }
                /// <summary>
                /// (1.5-2 sekundy jsou v rozmezí uvolnění plynu pedálem a brzdnou pedálu) / Čas jízdy, kdy je stisknuta alespoň jedna pedální klávesa pro brzdu nebo pro plyn] 
                /// (= čistý čas jízdy) * 100 
                /// </summary>
                public float? pt0_t_drv_br_ret_20_t_drv { get; set; }
                /// <summary>
                /// [Čas jízdy s uzavřenou škrticí klapkou, kdy jsou otáčky motoru vyšší než volnoběžné otáčky (= alespoň 200 otáček/min nad volnoběhem)] / 
                /// [Čas jízdy, kdy je stisknuta alespoň jedna pedální klávesa pro brzdu nebo pro plyn] 
                /// (= čistý čas jízdy) * 100 
                /// </summary>
                public float? pt0_t_drv_wo_c_t_ecoroll_t_drv { get; set; }
                /// <summary>
                /// [Čas jízdy bez zatížení motoru na křivce točivého momentu nad 86 % 
                /// (= dobré zatížení motoru, existují-li nějaké informace v CAN sítí), 
                /// jinak < 20 % max. točivý moment] / 
                /// [ Čas jízdy, kdy je stisknuta alespoň jedna pedální klávesa pro brzdu nebo pro plyn] 
                /// (= čistý čas jízdy) * 100 
                /// </summary>
                public float? pt0_t_drv_load_86_t_r_eng { get; set; }
                /// <summary>
                /// [(Nejdelší kumulativní Doba v pedálů otevřeno plyn nebo brzda, pedalzyklus = 1-100%) 
                /// / 
                /// (Podíl čas stisknutí pedálu plynu na pedalycklu = 1-100 %)
                /// pro každý jednotlivý pedálový cyklus = 1-100 %]
                /// </summary>
                public float? pt0_t_avg_acc_br { get; set; }
                /// <summary>
                /// [Vzdálenost ujetá v rozmezí 45-90 kilometrů v hodině] / 
                /// [Vzdálenost od všech jiných rychlostí v plné jízdě (0-200 km/h s opravami)]
                /// (= Celková ujetá vzdálenost)
                /// </summary>
                public float? pt0_d_drv_br_d_drv { get; set; }
                /// <summary>
                /// Je počet brzdných cyklů v **rozmezí 2-3 sekund** 
                /// (= doba od svolnění pedálu plynu do stisknutí brzdy)
                /// 
                /// * Pedálový cyklus to test typu "plyn - brzda"
                /// Brzdný cyklus je to test typu "uvolnit plyn - stisknout brzdu"
                /// 
                /// Jak se počítá:
                /// Pokud ID jediného pedlaového cyklu = PC_id, 
                /// tak v tomto konkrétním pedálovém cyklů probíhá pouze jedno a pouze jedno č řízení vozidla 
                /// (= denkbare Fahrerreaktian na Pedalgebrauch: Bremsen, Beschleunigen oder weder bremsen noch beschleunigen), 
                /// právě v brzdě nebo plynu stisknout. 
                /// Väčšinou zbytek pedálového cyklu je považován za neodmyslitelnou součást vlastní jízdy. 
                /// 
                /// Kdyby se řidič rozhodl pro stisknutí plynu, pak se testuje délka doby svolnění plynu a stisknutí brzdy.  
                /// Pokud se považuje 2500ms ≤ t(brzda) - t(plyn) ≤ 2000ms, pak takové cyklus je nazýván cyklem brzďového typu.  
                /// Všechny pedálové cyklu se sem-a-tam pak alternativně mohou přerušovat a na to navazují cyklu brzdného typu. 
                /// Pro další zaznamenání cyklu je nejkratší doba v milisekundách stisknutí pedálu plynu nejméně 20ms nepodstatná.
                /// </summary>
                public float? pt0_cnt_br_d_drv { get; set; }
                /// <summary>
                /// [Čas jízdy, kdy je zatížení motoru větší než 90 % motoru a existuje-li odpovídající křivka točivého momentu 
                /// 
                /// (tento výpočet jsou možné pouze v případě souboru informací v CAN sítí vozidla, který musí obsahovat informace o zatížení motoru větší než 
                /// 90 % motoru (n_engine[90], M_engine[n_engine[90]]) spolu s maximální rychlostí 
                /// (n_rated_power_max, n_rated_power_min)) 
                /// 
                /// ] / 
                /// [Čas jízdy, kdy je stisknuta alespoň jedna pedální klávesa pro brzdu nebo pro plyn] 
                /// (= čistý čas jízdy) * 100 
                /// </summary>
                public float? pt0_t_r_drv_load_over_opt_t_r_eng { get; set; }
                /// <summary>
                /// [Celkový čas nečinnosti = doba čekání hnacího agregátu (= 200 % nad volnoběhu k odpovídající době trasy je stejná jako na volnoběhu) + 
                /// časů než nastartuje motor] / 
                /// (= Čas Celkový jízdy) * 100 
                /// </summary>
                public float? pt0_t_stay_idle { get; set; }
                /// <summary>
                /// [Čas v rozmezí 60-80 % otáček motoru 
                /// (= doporučené otáčky motoru, pokud jsou dostupné, jinak 1200-2000 otáček za minutu) s uzavřenou škrticí klapkou] / 
                /// [Čas jízdy, kdy je stisknuta alespoň jedna pedální klávesa pro brzdu nebo pro plyn] 
                /// (= čistý čas jízdy) * 100 
                /// </summary>
                public float? zt0_t_drv_acc_const_t_r_eng { get; set; }
                /// <summary>
                /// (Doba od svolnění plynu do stisknutí brzdy v každém jednotlivém pedálovém cyklu (= brzdný cyklus), 
                /// v rozmezí (0.8-1.2) sekund) = 
                /// Čas jízdy, kdy je stisknuta alespoň jedna pedální klávesa pro brzdu nebo pro plyn] 
                /// (= čistý čas jízdy) * 100
                /// </summary>
                public float? zt0_t_drv_br_ret_20_t_drv { get; set; }
                /// <summary>
                /// [Čas jízdy s uzavřenou škrticí klapkou, kdy jsou otáčky motoru vyšší než volnoběžné otáčky (= alespoň 200 otáček/min nad volnoběhem)] / 
                /// [Čas jízdy, kdy je stisknuta alespoň jedna pedální klávesa pro brzdu nebo pro plyn] 
                /// (= čistý čas jízdy) * 100 
                /// </summary>
                public float? zt0_t_drv_wo_c_t_ecoroll_t_drv { get; set; }
                /// <summary>
                /// [Čas jízdy bez zatížení motoru na křivce točivého momentu nad 86 % 
                /// (= dobré zatížení motoru, existují-li nějaké informace v CAN sítí), 
                /// jinak < 20 % max. točivý moment] / 
                /// [ Čas jízdy, kdy je stisknuta alespoň jedna pedální klávesa pro brzdu nebo pro plyn] 
                /// (= čistý čas jízdy) * 100 
                /// </summary>
                public float? zt0_t_drv_load_86_t_r_eng { get; set; }
                /// <summary>
                /// [(Längste kumulative Pedaldrückzeit Gas bzw. Bremse in jedem einzelnen Pedalzyklus) 
                /// / 
                /// (Anteil Pedaldrückzeit Gas am Pedalzyklus gleich 100 %) 
                /// in jedem einzelnen Pedalzyklus]
                /// </summary>
                /// Jen pokud je doporučené rozmezí pedálového cyklu pedálu
                public float? zt0_t_avg_acc_br { get; set; }
                /// <summary>
                /// [Vzdálenost ujetá v rozmezí 45-90 kilometrů v hodině] / 
                /// [Vzdálenost od všech jiných rychlostí v plné jízdě (0-200 km/h s opravami)]
                /// (= Celková ujetá vzdálenost)
                /// </summary>
                public float? zt0_d_drv_br_d_drv { get; set; }
                /// <summary>
                /// Počet brzdných cyklů v rozmezí 0.8-1.2 sekund 
                /// (= doba od svolnění pedálu plynu do stisknutí brzdy)
                /// 
                /// * Pedálový cyklus to test typu "plyn - brzda"
                /// Brzdný cyklus je to test typu "uvolnit plyn - stisknout brzdu"
                /// 
                /// Jak se počítá:
                /// Pokud ID jediného pedlaového cyklu = PC_id, 
                /// tak v tomto konkrétním pedálovém cyklů probíhá pouze jedno a pouze jedno č řízení vozidla 
                /// (= denkbare Fahrerreaktian na Pedalgebrauch: Bremsen, Beschleunigen oder weder bremsen noch beschleunigen), 
                /// právě v brzdě nebo plynu stisknout. 
                /// Väčšinou zbytek pedálového cyklu je považován za neodmyslitelnou součást vlastní jízdy. 
                /// 
                /// Kdyby se řidič rozhodl pro stisknutí plynu, pak se testuje délka doby svolnění plynu a stisknutí brzdy.  
                /// Pokud se považuje 800ms ≤ t(brzda) - t(plyn) ≤ 400ms, pak takové cyklus je nazýván cyklem brzďového typu.  
                /// Všechny pedálové cyklu se sem-a-tam pak alternativně mohou přerušovat a na to navazují cyklu brzdného typu. 
                /// Pro další zaznamenání cyklu je nejkratší doba v milisekundách stisknutí pedálu plynu nejméně 20ms nepodstatná.
                /// </summary>
                public float? zt0_cnt_br_d_drv { get; set; }
                /// <summary>
                /// [Čas jízdy, kdy je zatížení motoru větší než 90 % motoru a existuje-li odpovídající křivka točivého momentu 
                /// 
                /// (tento výpočet jsou možné pouze v případě souboru informací v CAN sítí vozidla, který musí obsahovat informace o zatížení motoru větší než 
                /// 90 % motoru (n_engine[90], M_engine[n_engine[90]]) spolu s maximální rychlostí 
                /// (n_rated_power_max, n_rated_power_min)) 
                /// 
                /// ] / 
                /// [Čas jízdy, kdy je stisknuta alespoň jedna pedální klávesa pro brzdu nebo pro plyn] 
                /// (= čistý čas jízdy) * 100 
                /// </summary>
                public float? zt0_t_r_drv_load_over_opt_t_r_eng { get; set; }
                /// <summary>
                /// [Celkový čas nečinnosti = čas klíčení (=definovaný řada minut bez pohybu) 
                /// + volnoběžné otáčky (= >200 pod a doba ujeté vzdálenosti je shodná s volnoběžné úrovni)) 
                ///  + doba s~potlačeným motorem] / 
                /// (= Čas Celkový jízdy) * 100 
                /// </summary>
                public float? zt0_t_stay_idle_t_r_eng { get; set; }
                /// <summary>
                /// Doporučení pro jízdu
                /// </summary>
                public WDS_PDRecommendation recommendation { get; set; }
            }
            /// <summary>
            /// Doporučení pro PD(D)R závislé výhradně na konfigurace uživatele.
            /// </summary>
            public class WDS_PDRecommendation
            {
                /// <summary>
                /// První doporučení v pořadí
                /// </summary>
                public string first { get; set; }
                /// <summary>
                /// Druhé doporučení v pořadí
                /// </summary>
                public string second { get; set; }
                /// <summary>
                /// Třetí doporučení v pořadí
                /// </summary>
                public string third { get; set; }
                /// <summary>
                /// Id of the car
                /// </summary>
                public int carid { get; set; }
                /// <summary>
                /// Is ROUND the calculation values
                /// </summary>
                public float ranking { get; set; }
                /// <summary>
                /// Time interval for the driver time line
                /// </summary>
                public int interval { get; set; }
                /// <summary>
                /// Date and time from format YYYY-MM-DD HH:ii:SS
                /// </summary>
                public string date_from { get; set; }
                /// <summary>
                /// Date and time to format YYYY-MM-DD HH:ii:SS
                /// </summary>
                public string date_to { get; set; }
                /// <summary>
                /// Created date for the recommendation in UTC timezone
                /// </summary>
                public string created_date { get; set; }
            }
        }
    }
}
