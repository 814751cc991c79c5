/*
 * Turns a screen identifier string into a newly built MDI child form for FormMain, and every form
 * is constructed over the same shared _dataManager. Most identifiers map one-to-one to a Table_
 * class named after them. A few pick among several form classes by reading values from
 * _dataManager at the moment of the call, some identifiers share one class, and two forms get
 * FormMain's _form_AfterCalcurate handler attached before they are returned. Identifiers not
 * listed yield null, so the caller has to check the result before using it.
 */
namespace Hand.Fendevio.Hojin32
{
    public partial class FormMain
    {
        /// <summary>
        /// Builds a new form on every call and caches nothing, so two calls with the same id give
        /// two separate form objects built over the same _dataManager. The declared return type is
        /// the common base class, which is why the conditional branches further down cast to it.
        /// </summary>
        Hand.Fendevio.Lambda.FormMDIBase
        GetMdiChildInstance( string id_ )
        {
            // Matching is by exact, case-sensitive string equality, so a lower-case id or one with
            // surrounding spaces reaches default and returns null. The order of the case labels
            // has no effect on which one matches. A repeated label would stop the code from
            // compiling, so each id can appear only once in this switch.
            switch ( id_ )
            {
                // Each plain case passes only the shared _dataManager to the constructor and
                // returns the result directly; nothing else is set on the form here.
                case "K01000": return new Table_K01000( _dataManager );
                case "KYOTEI": return new Table_KYOTEI( _dataManager );
                case "KZKIHO": return new Table_KZKIHO( _dataManager );
                case "KZDAIS": return new Table_KZDAIS( _dataManager );
                case "KZTMP1": return new Table_KZTMP1( _dataManager );
                case "KZTMP2": return new Table_KZTMP2( _dataManager );
                // Unlike its neighbours, this class is taken from the Hand.Fendevio.Lambda
                // namespace, and its name does not repeat the id, so searching for a class called
                // Table_MEMO00 finds nothing.
                case "MEMO00": return new Hand.Fendevio.Lambda.Table_MEMO( _dataManager );
                case "H01011": return new Table_H01011( _dataManager );
                case "H01012": return new Table_H01012( _dataManager );
                case "H01021": return new Table_H01021( _dataManager );
                case "H01022": return new Table_H01022( _dataManager );
                case "H02000": return new Table_H02000( _dataManager );
                case "H03010": return new Table_H03010( _dataManager );
                case "H03011": return new Table_H03011( _dataManager );
                case "H04000": return new Table_H04000( _dataManager );
                case "H05010": return new Table_H05010( _dataManager );
                case "H05020": return new Table_H05020( _dataManager );
                case "H06013": return new Table_H06013( _dataManager );
                case "H06020": return new Table_H06020( _dataManager );
                case "H06023": return new Table_H06023( _dataManager );
                case "H06024": return new Table_H06024( _dataManager );
                case "H06025": return new Table_H06025( _dataManager );
                // H06022 sits after H06025 rather than in numeric order; since labels are matched
                // by value, a new id can be added anywhere in the list without changing how the
                // others resolve.
                case "H06022": return new Table_H06022( _dataManager );
                case "H06030": return new Table_H06030( _dataManager );
                case "H06031": return new Table_H06031( _dataManager );
                case "H06040": return new Table_H06040( _dataManager );
                case "H06043": return new Table_H06043( _dataManager );
                case "H06042": return new Table_H06042( _dataManager );
                case "H06052": return new Table_H06052( _dataManager );
                case "H06580": return new Table_H06580( _dataManager );
                case "H06581": return new Table_H06581( _dataManager );
                case "H06290": return new Table_H06290( _dataManager );
                case "H06060": return new Table_H06060( _dataManager );
                case "H06070": return new Table_H06070( _dataManager );
                case "H06261": return new Table_H06261( _dataManager );
                case "H06262": return new Table_H06262( _dataManager );
                case "H06170": return new Table_H06170( _dataManager );
                case "H06490": return new Table_H06490( _dataManager );
                case "H06520": return new Table_H06520( _dataManager );
                case "H06340": return new Table_H06340( _dataManager );
                case "H06540": return new Table_H06540( _dataManager );
                case "H06120": return new Table_H06120( _dataManager );
                case "H06350": return new Table_H06350( _dataManager );
                case "H06370": return new Table_H06370( _dataManager );
                case "H06510": return new Table_H06510( _dataManager );
                case "H06390": return new Table_H06390( _dataManager );
                case "H06256": return new Table_H06256( _dataManager );
                case "H06200": return new Table_H06200( _dataManager );
                case "H06201": return new Table_H06201( _dataManager );
                case "H06530": return new Table_H06530( _dataManager );
                case "H06270": return new Table_H06270( _dataManager );
                case "H06250": return new Table_H06250( _dataManager );
                case "H07010": return new Table_H07010( _dataManager );
                case "H07020": return new Table_H07020( _dataManager );
                case "H07030": return new Table_H07030( _dataManager );
                case "H08000": return new Table_H08000( _dataManager );
                case "H08020": return new Table_H08020( _dataManager );
                case "H10070": return new Table_H10070( _dataManager );
                case "H11010": return new Table_H11010( _dataManager );
                case "H11012": return new Table_H11012( _dataManager );
                case "H11020": return new Table_H11020( _dataManager );
                case "H14020": return new Table_H14020( _dataManager );
                case "H14040": return new Table_H14040( _dataManager );
                case "H15000": return new Table_H15000( _dataManager );
                case "H16010": return new Table_H16010( _dataManager );
                case "H16020": return new Table_H16020( _dataManager );
                case "H16040": return new Table_H16040( _dataManager );
                case "H16060": return new Table_H16060( _dataManager );
                case "H16070": return new Table_H16070( _dataManager );
                case "H16080": return new Table_H16080( _dataManager );
                case "H16090": return new Table_H16090( _dataManager );
                case "H16100": return new Table_H16100( _dataManager );
                case "H17040": return new Table_H17040( _dataManager );
                case "H18000": return new Table_H18000( _dataManager );
                // The switch places no rule on the shape of an id; letter-only labels such as this
                // one match exactly like the numbered ones.
                case "HKANPU": return new Table_HKANPU( _dataManager );
                case "HSINS1": return new Table_HSINS1( _dataManager );
                case "HSINS2": return new Table_HSINS2( _dataManager );
                case "HKURIM": return new Table_HKURIM( _dataManager );
                case "HSONSI": return new Table_HSONSI( _dataManager );
                case "HSAIGA": return new Table_HSAIGA( _dataManager );
                case "HSAIEK": return new Table_HSAIEK( _dataManager );
                case "HTEKIY": return new Table_HTEKIY( _dataManager );
                // The HT ids are in no numeric order either; each label still maps to the class
                // carrying the same suffix.
                case "HT0055": return new Table_HT0055( _dataManager );
                case "HT0002": return new Table_HT0002( _dataManager );
                case "HT0046": return new Table_HT0046( _dataManager );
                case "HT0038": return new Table_HT0038( _dataManager );
                case "HT0053": return new Table_HT0053( _dataManager );
                case "HT0049": return new Table_HT0049( _dataManager );
                case "HT0043": return new Table_HT0043( _dataManager );
                case "HT0051": return new Table_HT0051( _dataManager );
                case "HT0009": return new Table_HT0009( _dataManager );
                case "HT0056": return new Table_HT0056( _dataManager );
                case "HT0006": return new Table_HT0006( _dataManager );
                case "HT0048": return new Table_HT0048( _dataManager );
                case "HT0052": return new Table_HT0052( _dataManager );
                case "HT0007": return new Table_HT0007( _dataManager );
                case "HT0059": return new Table_HT0059( _dataManager );
                case "HT0015": return new Table_HT0015( _dataManager );
                case "HT0057": return new Table_HT0057( _dataManager );
                case "HT0018": return new Table_HT0018( _dataManager );
                case "HT0045": return new Table_HT0045( _dataManager );
                case "HT0019": return new Table_HT0019( _dataManager );
                case "HT0024": return new Table_HT0024( _dataManager );
                case "HT0040": return new Table_HT0040( _dataManager );
                case "HT0041": return new Table_HT0041( _dataManager );
                case "HT0054": return new Table_HT0054( _dataManager );
                case "HT0058": return new Table_HT0058( _dataManager );
                case "HT0032": return new Table_HT0032( _dataManager );
                case "HT0033": return new Table_HT0033( _dataManager );
                case "HT0034": return new Table_HT0034( _dataManager );
                // A second run of H ids starts here after the HT block; it belongs to the same
                // switch, so keeping ids unique across both runs matters when adding one.
                case "H05011": return new Table_H05011( _dataManager );
                case "H06560": return new Table_H06560( _dataManager );
                case "H06570": return new Table_H06570( _dataManager );
                case "H07011": return new Table_H07011( _dataManager );
                case "H08030": return new Table_H08030( _dataManager );
                case "H09020": return new Table_H09020( _dataManager );
                case "H10110": return new Table_H10110( _dataManager );
                case "H10050": return new Table_H10050( _dataManager );
                case "H10060": return new Table_H10060( _dataManager );
                case "H10061": return new Table_H10061( _dataManager );
                case "H10080": return new Table_H10080( _dataManager );
                case "H10081": return new Table_H10081( _dataManager );
                case "H12010": return new Table_H12010( _dataManager );
                case "H12100": return new Table_H12100( _dataManager );
                case "H12130": return new Table_H12130( _dataManager );
                case "H13010": return new Table_H13010( _dataManager );
                case "H13020": return new Table_H13020( _dataManager );
                case "H13030": return new Table_H13030( _dataManager );
                case "H13040": return new Table_H13040( _dataManager );
                case "H13050": return new Table_H13050( _dataManager );
                case "H14050": return new Table_H14050( _dataManager );
                case "H16110": return new Table_H16110( _dataManager );
                case "H17100": return new Table_H17100( _dataManager );
                case "H17101": return new Table_H17101( _dataManager );
                case "H17200": return new Table_H17200( _dataManager );
                case "H17201": return new Table_H17201( _dataManager );
                case "H17202": return new Table_H17202( _dataManager );
                case "H17203": return new Table_H17203( _dataManager );
                case "H17204": return new Table_H17204( _dataManager );
                case "H17205": return new Table_H17205( _dataManager );
                case "H17206": return new Table_H17206( _dataManager );
                case "H17207": return new Table_H17207( _dataManager );
                case "H17208": return new Table_H17208( _dataManager );
                case "H17209": return new Table_H17209( _dataManager );
                case "H17305": return new Table_H17305( _dataManager );
                case "H17306": return new Table_H17306( _dataManager );
                case "H17307": return new Table_H17307( _dataManager );
                case "H17308": return new Table_H17308( _dataManager );
                case "H17310": return new Table_H17310( _dataManager );
                case "H17311": return new Table_H17311( _dataManager );
                case "H17312": return new Table_H17312( _dataManager );
                case "H17313": return new Table_H17313( _dataManager );
                case "H17315": return new Table_H17315( _dataManager );
                case "H17316": return new Table_H17316( _dataManager );
                case "H17317": return new Table_H17317( _dataManager );
                case "H17318": return new Table_H17318( _dataManager );
                case "H17319": return new Table_H17319( _dataManager );
                case "H17320": return new Table_H17320( _dataManager );
                case "H17321": return new Table_H17321( _dataManager );
                case "H17322": return new Table_H17322( _dataManager );
                // HSOSIK is the last id before the cases that choose their class from stored
                // values rather than from the id alone.
                case "HSOSIK": return new Table_HSOSIK( _dataManager );
                // Chooses between two classes by the integer view of X_SHINKOKUKBNkubunCD: exactly
                // 3 gives Table_CKYOTU_1, and any other value gives Table_CKYOTU_0. The cast on
                // the first branch gives the conditional expression its FormMDIBase type, so the
                // second branch converts to the base class as well.
                case "CKYOTU": return ( _dataManager["X_SHINKOKUKBNkubunCD" ].I == 3 ) ? (Hand.Fendevio.Lambda.FormMDIBase)new Table_CKYOTU_1( _dataManager ) : new Table_CKYOTU_0( _dataManager );
                // Chooses among ten variants in two steps. When the decimal view of
                // K01000_T_1_1_40 equals 1M, the first group applies (variants 4, 5, 8, 9,
                // otherwise 3); for any other value the second group applies (variants 1, 2, 6, 7,
                // otherwise 0). Within a group, the integer view of CKYOTU_T_3_1_2 is tested
                // against 1, 2, 3 and 4 in turn. Example: C = 1M with I = 3 gives Table_CJIGYO_8,
                // C = 0M with I = 3 gives Table_CJIGYO_6, and C = 1M with I = 7 gives
                // Table_CJIGYO_3.
                case "CJIGYO": return ( _dataManager["K01000_T_1_1_40" ].C == 1M ) ?
                    ( ( _dataManager["CKYOTU_T_3_1_2" ].I == 1 ) ? (Hand.Fendevio.Lambda.FormMDIBase)new Table_CJIGYO_4( _dataManager ) : ( ( _dataManager["CKYOTU_T_3_1_2" ].I == 2 ) ? (Hand.Fendevio.Lambda.FormMDIBase)new Table_CJIGYO_5( _dataManager ) : ( ( _dataManager["CKYOTU_T_3_1_2" ].I == 3 ) ? (Hand.Fendevio.Lambda.FormMDIBase)new Table_CJIGYO_8( _dataManager ) : ( ( _dataManager["CKYOTU_T_3_1_2" ].I == 4 ) ? (Hand.Fendevio.Lambda.FormMDIBase)new Table_CJIGYO_9( _dataManager ) : (Hand.Fendevio.Lambda.FormMDIBase)new Table_CJIGYO_3( _dataManager ) ) ) ) ) :
                    ( ( _dataManager["CKYOTU_T_3_1_2" ].I == 1 ) ? (Hand.Fendevio.Lambda.FormMDIBase)new Table_CJIGYO_1( _dataManager ) : ( ( _dataManager["CKYOTU_T_3_1_2" ].I == 2 ) ? (Hand.Fendevio.Lambda.FormMDIBase)new Table_CJIGYO_2( _dataManager ) : ( ( _dataManager["CKYOTU_T_3_1_2" ].I == 3 ) ? (Hand.Fendevio.Lambda.FormMDIBase)new Table_CJIGYO_6( _dataManager ) : ( ( _dataManager["CKYOTU_T_3_1_2" ].I == 4 ) ? (Hand.Fendevio.Lambda.FormMDIBase)new Table_CJIGYO_7( _dataManager ) : (Hand.Fendevio.Lambda.FormMDIBase)new Table_CJIGYO_0( _dataManager ) ) ) ) );
                case "C06002": return new Table_C06002( _dataManager );
                case "C06004": return new Table_C06004( _dataManager );
                case "C06003": return new Table_C06003( _dataManager );
                case "C06005": return new Table_C06005( _dataManager );
                // The C06 ids from here on are plain one-to-one mappings; the few listed out of
                // numeric order behave the same as the rest.
                case "C06100": return new Table_C06100( _dataManager );
                case "C06101": return new Table_C06101( _dataManager );
                case "C06110": return new Table_C06110( _dataManager );
                case "C06111": return new Table_C06111( _dataManager );
                case "C06230": return new Table_C06230( _dataManager );
                case "C06430": return new Table_C06430( _dataManager );
                case "C06500": return new Table_C06500( _dataManager );
                case "C06501": return new Table_C06501( _dataManager );
                case "C06520": return new Table_C06520( _dataManager );
                case "C06521": return new Table_C06521( _dataManager );
                case "C06522": return new Table_C06522( _dataManager );
                case "C06525": return new Table_C06525( _dataManager );
                case "C06523": return new Table_C06523( _dataManager );
                case "C06524": return new Table_C06524( _dataManager );
                case "C06530": return new Table_C06530( _dataManager );
                case "C06531": return new Table_C06531( _dataManager );
                case "C06532": return new Table_C06532( _dataManager );
                case "C06533": return new Table_C06533( _dataManager );
                case "C06540": return new Table_C06540( _dataManager );
                case "C06541": return new Table_C06541( _dataManager );
                case "C06550": return new Table_C06550( _dataManager );
                case "C06551": return new Table_C06551( _dataManager );
                case "C06561": return new Table_C06561( _dataManager );
                case "C06562": return new Table_C06562( _dataManager );
                case "C06600": return new Table_C06600( _dataManager );
                case "C06602": return new Table_C06602( _dataManager );
                case "C06601": return new Table_C06601( _dataManager );
                case "C06603": return new Table_C06603( _dataManager );
                case "C06900": return new Table_C06900( _dataManager );
                case "C06901": return new Table_C06901( _dataManager );
                case "C06120": return new Table_C06120( _dataManager );
                case "C06121": return new Table_C06121( _dataManager );
                case "C06140": return new Table_C06140( _dataManager );
                case "C07001": return new Table_C07001( _dataManager );
                case "C07002": return new Table_C07002( _dataManager );
                case "C07100": return new Table_C07100( _dataManager );
                case "C07101": return new Table_C07101( _dataManager );
                case "C07200": return new Table_C07200( _dataManager );
                case "C07201": return new Table_C07201( _dataManager );
                // C07210 has no statement of its own and falls into the next label, so both C07210
                // and C20410 open a Table_C07210, and a change to that class affects both ids.
                case "C07210":
                case "C20410": return new Table_C07210( _dataManager );
                case "C07220": return new Table_C07220( _dataManager );
                case "C07300": return new Table_C07300( _dataManager );
                // The test here is != rather than ==: the id's own class is used when
                // K01000_T_1_1_40 is not 1M, and Table_C10002 is used when it is exactly 1M.
                // C10001 below falls back to the same Table_C10002, so with that value at 1M both
                // ids open the same kind of form.
                case "C10000": return ( _dataManager["K01000_T_1_1_40" ].C != 1M ) ? (Hand.Fendevio.Lambda.FormMDIBase)new Table_C10000( _dataManager ) : new Table_C10002( _dataManager );
                case "C10001": return ( _dataManager["K01000_T_1_1_40" ].C != 1M ) ? (Hand.Fendevio.Lambda.FormMDIBase)new Table_C10001( _dataManager ) : new Table_C10002( _dataManager );
                // Same rule with Table_C10005 as the shared choice for C10003 and C10004. The
                // comparison is on decimals, so a stored 1.0M also counts as equal to 1M, because
                // decimal equality ignores trailing zeros.
                case "C10003": return ( _dataManager["K01000_T_1_1_40" ].C != 1M ) ? (Hand.Fendevio.Lambda.FormMDIBase)new Table_C10003( _dataManager ) : new Table_C10005( _dataManager );
                case "C10004": return ( _dataManager["K01000_T_1_1_40" ].C != 1M ) ? (Hand.Fendevio.Lambda.FormMDIBase)new Table_C10004( _dataManager ) : new Table_C10005( _dataManager );
                // The braces give the local form its own scope; without them, the form variable in
                // the C20001 case would clash with this one, because all switch sections share a
                // single declaration space.
                case "C20000":
                    {
                        Hand.Fendevio.Lambda.FormMDIBase form = new Table_C20000( _dataManager );
                        // Attaches FormMain's _form_AfterCalcurate to the form's AfterCalcurate
                        // event before the caller receives it, so the handler is already in place
                        // for any raise after this point. Only C20000 and C20001 get a handler
                        // attached by this method.
                        form.AfterCalcurate += _form_AfterCalcurate;
                        return form;
                    }
                // Mirrors the C20000 case with Table_C20001. It needs the same subscription here,
                // because no other line of this method attaches the handler.
                case "C20001":
                    {
                        Hand.Fendevio.Lambda.FormMDIBase form = new Table_C20001( _dataManager );
                        form.AfterCalcurate += _form_AfterCalcurate;
                        return form;
                    }
                // C20230 reuses Table_C06230, the same class the C06230 id opens, so this is
                // another id whose class name does not follow the id.
                case "C20230": return new Table_C06230( _dataManager );
                case "C20430": return new Table_C20430( _dataManager );
                case "C20320": return new Table_C20320( _dataManager );
                case "C20300": return new Table_C20300( _dataManager );
                case "C20400": return new Table_C20400( _dataManager );
                case "C20420": return new Table_C20420( _dataManager );
                case "C20500": return new Table_C20500( _dataManager );
                // C22020 follows the same rule on K01000_T_1_1_40, giving Table_C22020 unless the
                // value is exactly 1M and Table_C22021 when it is. Because every such read happens
                // at call time, a form that is already open keeps the class it was built with even
                // if the value changes later.
                case "C22020": return ( _dataManager["K01000_T_1_1_40" ].C != 1M ) ? (Hand.Fendevio.Lambda.FormMDIBase)new Table_C22020( _dataManager ) : new Table_C22021( _dataManager );
                // From here through DSOUFU every id maps directly to its own class, with no
                // condition and no event wiring.
                case "CIRYOU": return new Table_CIRYOU( _dataManager );
                case "NKYOTU": return new Table_NKYOTU( _dataManager );
                case "NHOJIN": return new Table_NHOJIN( _dataManager );
                case "NFUKE1": return new Table_NFUKE1( _dataManager );
                case "NSICHO": return new Table_NSICHO( _dataManager );
                case "LITRAN": return new Table_LITRAN( _dataManager );
                case "LFUKEN": return new Table_LFUKEN( _dataManager );
                case "LSICHO": return new Table_LSICHO( _dataManager );
                case "LKURIC": return new Table_LKURIC( _dataManager );
                case "DKIHON": return new Table_DKIHON( _dataManager );
                case "DORGNZ": return new Table_DORGNZ( _dataManager );
                case "DZAIMU": return new Table_DZAIMU( _dataManager );
                case "DSOUFU": return new Table_DSOUFU( _dataManager );
                // Any id not listed returns null here rather than throwing; a null id also ends up
                // here, because a switch on a string with no null case label sends null to
                // default.
                default: return null;
            }
        }
    }
}
