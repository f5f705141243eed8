namespace Sugupuu
{
    namespace objektid
    {
        /// <summary>
        /// Aruande tüüp.
        /// </summary>
        public enum ARUANDETÜÜP
        {
            /// <summary>
            /// Report kinds are numbered 1 to 7 in listed order, so PEREKOND is 7; inserting a
            /// member renumbers every one after it.
            /// </summary>
            PEREKONNALEHT = 1,
            SUGULUSSIDEMED,
            ESIVANEMAD,
            JÄRELTULIJAD,
            AJALINETABEL,
            KOKKUVOTEJÄRELTULIJAD,
            PEREKOND
        }


        /// <summary>
        /// Diagrammi kujundus.
        /// </summary>
        public enum DIAGRAMMKUJUNDUS
        {
            STIILNE = 1,
            TAVALINE
        }


        /// <summary>
        /// Diagrammi orientatsioon.
        /// </summary>
        public enum DIAGRAMMORIENT
        {
            HORI = 1,
            VERT
        }


        /// <summary>
        /// Fakti pealdise tüüp.
        /// </summary>
        public enum FAKTPEALDIS
        {
            PIKK = 1,
            LÜHIKE
        }


        /// <summary>
        /// Meedia failitüüp.
        /// </summary>
        public enum FOTOTÜÜP
        {
            FOTO = 1,
            DOKUMENT,
            VIDEO,
            AUDIO
        }


        /// <summary>
        /// Kastide seos lülina või graafilisena.
        /// </summary>
        public enum KASTISERV
        {
            JOON = 1,
            GRAAFILINE
        }


        /// <summary>
        /// Perepuue kastide tagavara.
        /// </summary>
        public enum KASTTAGAVARV
        {
            PUUDUB = 1,
            ÜKSIK,
            SUGU
        }


        /// <summary>
        /// Perepuu genereatsioonide arv.
        /// </summary>
        public enum KUVAGENERATSIOON
        {
            KÕIK = 1,
            ÜLDARV
        }


        /// <summary>
        /// Näidatavate isikute valik.
        /// </summary>
        public enum KUVAISIKUD
        {
            ESIVANEMAD = 1,
            JÄRELTULIJAD
        }


        /// <summary>
        /// Isikufotode kuvamine puul.
        /// </summary>
        public enum KUVAPERSOFOTOD
        {
            /// <summary>
            /// Numbered 1 to 3 like NÄITAISIKUFOTOSID; a cast between the two maps members by
            /// position, not by name.
            /// </summary>
            MITTEKUNAGI = 1,
            ALATI,
            ONOLEMAS
        }


        /// <summary>
        /// Perepuule kuvatavate põlvkondade arv.
        /// </summary>
        public enum KUVAPÕLVKONNAD
        {
            KOIK = 1,
            PIIRA
        }


        /// <summary>
        /// Numbrite süsteem.
        /// </summary>
        public enum NUMBRITESÜSTEEM
        {
            /// <summary>
            /// Only member; the default value 0 is not STANDARD.
            /// </summary>
            STANDARD = 1
        }


        /// <summary>
        /// Aruannete fakti tekst.
        /// </summary>
        public enum NÄITAFAKTE
        {
            SUNDABIELUSURM = 1,
            KOIK
        }


        /// <summary>
        /// Aruannete isikufoto.
        /// </summary>
        public enum NÄITAISIKUFOTOSID
        {
            MITTEKUNAGI = 1,
            ALATI,
            FOTOOLEMAS
        }


        /// <summary>
        /// Perepuu isikule kuvatavad andmed.
        /// </summary>
        public enum PEAMISEDANDMED
        {
            SISALDABINFOT = 1,
            KOIK
        }


        /// <summary>
        /// Perestaatus.
        /// </summary>
        public enum PERESTAATUS
        {
            /// <summary>
            /// Implicit values follow listed order: TEADMATA is 9 and MUU is 10, so reordering
            /// changes both.
            /// </summary>
            ABIELUS = 1,
            LAHUTATUD,
            LAHUSELAVAD,
            LESK,
            KIHLATUD,
            ELUKAASLASED,
            SÕBRAD,
            TÜHISTATUD,
            TEADMATA,
            MUU
        }


        /// <summary>
        /// Persofoto suurus.
        /// </summary>
        public enum PERSOFOTOSUURUS
        {
            /// <summary>
            /// VÄGASUUR is 1 and VAIKE is 3, so the numbers rise as the size shrinks.
            /// </summary>
            VÄGASUUR = 1,
            SUUR,
            VAIKE
        }


        /// <summary>
        /// Pooltev paigutus.
        /// </summary>
        public enum POOL
        {
            VASAKUL = 1,
            PAREMAL
        }


        /// <summary>
        /// Isikute soo valik.
        /// </summary>
        public enum SUGU
        {
            /// <summary>
            /// MEES 1, NAINE 2, TEADMATA 3; an unset SUGU is 0, which is none of them, not
            /// TEADMATA.
            /// </summary>
            MEES = 1,
            NAINE,
            TEADMATA
        }


        /// <summary>
        /// Vanemate ja lapse seotus.
        /// </summary>
        public enum VANEMATESUGULUS
        {
            /// <summary>
            /// LOOMULIK 1, ADOPTEERITUD 2, KASULAPS 3; zero is no relation kind.
            /// </summary>
            LOOMULIK = 1,
            ADOPTEERITUD,
            KASULAPS
        }
    }
}
