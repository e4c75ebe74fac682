namespace GarroRex.InvioDematDogeServiceReference
{
    public partial class ABS11CONTENT { }
    public partial class ABS13CONTENT { }
    public partial class ABS2CONTENT { }
    public partial class ABS3CONTENT { }
    public partial class ABS4CONTENT : TS1 { }
    public partial class ABS6CONTENT { }
    public partial class ABS7CONTENT : TS1 { }
    public partial class ABS9CONTENT { }
    public partial class ACC10CONTENT { }
    public partial class ACC11CONTENT : XAD { }
    public partial class ACC1CONTENT : TS1 { }
    public partial class ACC2CONTENT { }
    public partial class ACC4CONTENT { }
    public partial class ACC9CONTENT { }
    public partial class ADDCONTENT { }
    public partial class AFF3CONTENT : XAD { }
    public partial class AFFCONTENT { }
    public partial class AIG8CONTENT : TS1 { }
    public partial class AIGCONTENT { }
    public partial class AIL6CONTENT : TS1 { }
    public partial class AILCONTENT { }
    public partial class AIP6CONTENT : TS1 { }
    public partial class AIPCONTENT { }
    public partial class AIS4CONTENT : TS1 { }
    public partial class AISCONTENT { }
    public partial class AL1CONTENT { }
    public partial class APRCONTENT { }
    public partial class ARQ17CONTENT : XAD { }
    public partial class ARQCONTENT { }
    public partial class AUT10CONTENT : TS1 { }
    public partial class AUT4CONTENT : TS1 { }
    public partial class AUT5CONTENT : TS1 { }
    public partial class AUTCONTENT { }
    public partial class BHS3CONTENT : HD { }
    public partial class BHS4CONTENT : HD { }
    public partial class BHS5CONTENT : HD { }
    public partial class BHS6CONTENT : HD { }
    public partial class BHS7CONTENT : TS1 { }
    public partial class BHSCONTENT { }
    public partial class BLCCONTENT { }
    public partial class BLGCONTENT { }
    public partial class BPO10CONTENT : TS1 { }
    public partial class BPO12CONTENT : XAD { }
    public partial class BPO7CONTENT : TS1 { }
    public partial class BPO9CONTENT : XAD { }
    public partial class BPOCONTENT { }
    public partial class BPX13CONTENT : TS1 { }
    public partial class BPX19CONTENT : XAD { }
    public partial class BPX4CONTENT : TS1 { }
    public partial class BPXCONTENT { }
    public partial class BTSCONTENT { }
    public partial class BTX13CONTENT : TS1 { }
    public partial class BTX16CONTENT : TS1 { }
    public partial class BTX17CONTENT : TS1 { }
    public partial class BTXCONTENT { }
    public partial class CCD2CONTENT : TS1 { }
    public partial class CDMCONTENT { }
    public partial class CER23CONTENT : TS1 { }
    public partial class CER24CONTENT : TS1 { }
    public partial class CER25CONTENT : TS1 { }
    public partial class CER26CONTENT : TS1 { }
    public partial class CER27CONTENT : TS1 { }
    public partial class CER28CONTENT : TS1 { }
    public partial class CER29CONTENT : TS1 { }
    public partial class CERCONTENT { }
    public partial class CM011CONTENT : XAD { }
    public partial class CM0CONTENT { }
    public partial class CM1CONTENT { }
    public partial class CM2CONTENT { }
    public partial class CNS3CONTENT : TS1 { }
    public partial class CNS4CONTENT : TS1 { }
    public partial class CNSCONTENT { }
    public partial class CON12CONTENT : TS1 { }
    public partial class CON13CONTENT : TS1 { }
    public partial class CON14CONTENT : TS1 { }
    public partial class CON15CONTENT : TS1 { }
    public partial class CONCONTENT { }
    public partial class CSP2CONTENT : TS1 { }
    public partial class CSP3CONTENT : TS1 { }
    public partial class CSPCONTENT { }
    public partial class CSR11CONTENT : TS1 { }
    public partial class CSR15CONTENT : TS1 { }
    public partial class CSR6CONTENT : TS1 { }
    public partial class CSR9CONTENT : TS1 { }
    public partial class CSRCONTENT { }
    public partial class CSS2CONTENT : TS1 { }
    public partial class CSSCONTENT { }
    public partial class CTD3CONTENT : XAD { }
    public partial class CTDCONTENT { }
    public partial class CTICONTENT { }
    public partial class DB1CONTENT { }
    public partial class DG119CONTENT : TS1 { }
    public partial class DG15CONTENT : TS1 { }
    public partial class DG1CONTENT { }
    public partial class DIN1CONTENT : TS1 { }
    public partial class DLD2CONTENT : TS1 { }
    public partial class DR1CONTENT : TS1 { }
    public partial class DR2CONTENT : TS1 { }
    public partial class DRG2CONTENT : TS1 { }
    public partial class DRGCONTENT { }
    public partial class DSCCONTENT { }
    public partial class DSPCONTENT { }
    public partial class ECDCONTENT { }
    public partial class ECR2CONTENT : TS1 { }
    public partial class ECRCONTENT { }
    public partial class ED1CONTENT : HD { }
    public partial class EDU8CONTENT : XAD { }
    public partial class EDUCONTENT { }
    public partial class EQLCONTENT { }
    public partial class EQP3CONTENT : TS1 { }
    public partial class EQP4CONTENT : TS1 { }
    public partial class EQPCONTENT { }
    public partial class EQU2CONTENT : TS1 { }
    public partial class EQUCONTENT { }
    public partial class ERQCONTENT { }
    public partial class ERRCONTENT { }
    public partial class EVN2CONTENT : TS1 { }
    public partial class EVN3CONTENT : TS1 { }
    public partial class EVN6CONTENT : TS1 { }
    public partial class EVN7CONTENT : HD { }
    public partial class EVNCONTENT { }
    public partial class FAC11CONTENT : XAD { }
    public partial class FAC3CONTENT : XAD { }
    public partial class FAC7CONTENT : XAD { }
    public partial class FACCONTENT { }
    public partial class FC2CONTENT : TS1 { }
    public partial class FHS3CONTENT : HD { }
    public partial class FHS4CONTENT : HD { }
    public partial class FHS5CONTENT : HD { }
    public partial class FHS6CONTENT : HD { }
    public partial class FHS7CONTENT : TS1 { }
    public partial class FHSCONTENT { }
    public partial class FT15CONTENT : TS1 { }
    public partial class FT1CONTENT { }
    public partial class FTSCONTENT { }
    public partial class GOL12CONTENT : TS1 { }
    public partial class GOL13CONTENT : TS1 { }
    public partial class GOL14CONTENT : TS1 { }
    public partial class GOL19CONTENT : TS1 { }
    public partial class GOL2CONTENT : TS1 { }
    public partial class GOL7CONTENT : TS1 { }
    public partial class GOL8CONTENT : TS1 { }
    public partial class GOLCONTENT { }
    public partial class GP1CONTENT { }
    public partial class GP2CONTENT { }
    public partial class GT117CONTENT : XAD { }
    public partial class GT124CONTENT : TS1 { }
    public partial class GT15CONTENT : XAD { }
    public partial class GT18CONTENT : TS1 { }
    public partial class GT1CONTENT { }
    public partial class IAM13CONTENT : TS1 { }
    public partial class IAM20CONTENT : TS1 { }
    public partial class IAMCONTENT { }
    public partial class ICD3CONTENT : TS1 { }
    public partial class IIM11CONTENT : TS1 { }
    public partial class IIM4CONTENT : TS1 { }
    public partial class IIM7CONTENT : TS1 { }
    public partial class IIMCONTENT { }
    public partial class IN118CONTENT : TS1 { }
    public partial class IN119CONTENT : XAD { }
    public partial class IN129CONTENT : TS1 { }
    public partial class IN144CONTENT : XAD { }
    public partial class IN15CONTENT : XAD { }
    public partial class IN1CONTENT { }
    public partial class IN2CONTENT { }
    public partial class IN313CONTENT : TS1 { }
    public partial class IN36CONTENT : TS1 { }
    public partial class IN37CONTENT : TS1 { }
    public partial class IN3CONTENT { }
    public partial class INV12CONTENT : TS1 { }
    public partial class INV13CONTENT : TS1 { }
    public partial class INVCONTENT { }
    public partial class IPCCONTENT { }
    public partial class ISDCONTENT { }
    public partial class LA14CONTENT : HD { }
    public partial class LA24CONTENT : HD { }
    public partial class LANCONTENT { }
    public partial class LCCCONTENT { }
    public partial class LCHCONTENT { }
    public partial class LDP7CONTENT : TS1 { }
    public partial class LDP8CONTENT : TS1 { }
    public partial class LDPCONTENT { }
    public partial class LOC5CONTENT : XAD { }
    public partial class LOCCONTENT { }
    public partial class LRLCONTENT { }
    public partial class MFA3CONTENT : TS1 { }
    public partial class MFACONTENT { }
    public partial class MFE3CONTENT : TS1 { }
    public partial class MFECONTENT { }
    public partial class MFI2CONTENT : HD { }
    public partial class MFI4CONTENT : TS1 { }
    public partial class MFI5CONTENT : TS1 { }
    public partial class MFICONTENT { }
    public partial class MOC1CONTENT { }
    public partial class MOC2CONTENT { }
    public partial class MRGCONTENT { }
    public partial class MSACONTENT { }
    public partial class MSH10CONTENT { }
    public partial class MSH11CONTENT { }
    public partial class MSH12CONTENT { }
    public partial class MSH13CONTENT { }
    public partial class MSH14CONTENT { }
    public partial class MSH15CONTENT { }
    public partial class MSH16CONTENT { }
    public partial class MSH17CONTENT { }
    public partial class MSH18CONTENT { }
    public partial class MSH19CONTENT { }
    public partial class MSH20CONTENT { }
    public partial class MSH21CONTENT { }
    public partial class MSH4CONTENT : HD { }
    public partial class MSH5CONTENT : HD { }
    public partial class MSH6CONTENT : HD { }
    public partial class MSH8CONTENT { }
    public partial class MSH9CONTENT { }
    public partial class NCK1CONTENT : TS1 { }
    public partial class NCKCONTENT { }
    public partial class NDL2CONTENT : TS1 { }
    public partial class NDL3CONTENT : TS1 { }
    public partial class NDL7CONTENT : HD { }
    public partial class NDS2CONTENT : TS1 { }
    public partial class NDSCONTENT { }
    public partial class NK116CONTENT : TS1 { }
    public partial class NK132CONTENT : XAD { }
    public partial class NK14CONTENT : XAD { }
    public partial class NK1CONTENT { }
    public partial class NPUCONTENT { }
    public partial class NSC4CONTENT : HD { }
    public partial class NSC5CONTENT : HD { }
    public partial class NSC8CONTENT : HD { }
    public partial class NSC9CONTENT : HD { }
    public partial class NSCCONTENT { }
    public partial class NST4CONTENT : TS1 { }
    public partial class NST5CONTENT : TS1 { }
    public partial class NSTCONTENT { }
    public partial class NTECONTENT { }
    public partial class OBR10CONTENT { }
    public partial class OBR12CONTENT { }
    public partial class OBR14CONTENT : TS1 { }
    public partial class OBR16CONTENT { }
    public partial class OBR17CONTENT { }
    public partial class OBR22CONTENT : TS1 { }
    public partial class OBR25CONTENT { }
    public partial class OBR26CONTENT { }
    public partial class OBR27CONTENT { }
    public partial class OBR28CONTENT { }
    public partial class OBR29CONTENT { }
    public partial class OBR2CONTENT { }
    public partial class OBR30CONTENT { }
    public partial class OBR31CONTENT { }
    public partial class OBR32CONTENT { }
    public partial class OBR33CONTENT { }
    public partial class OBR34CONTENT { }
    public partial class OBR35CONTENT { }
    public partial class OBR36CONTENT : TS1 { }
    public partial class OBR37CONTENT { }
    public partial class OBR38CONTENT { }
    public partial class OBR39CONTENT { }
    public partial class OBR3CONTENT { }
    public partial class OBR40CONTENT { }
    public partial class OBR41CONTENT { }
    public partial class OBR42CONTENT { }
    public partial class OBR43CONTENT { }
    public partial class OBR44CONTENT { }
    public partial class OBR45CONTENT { }
    public partial class OBR46CONTENT { }
    public partial class OBR47CONTENT { }
    public partial class OBR48CONTENT { }
    public partial class OBR49CONTENT { }
    public partial class OBR4CONTENT { }
    public partial class OBR50CONTENT { }
    public partial class OBR6CONTENT : TS1 { }
    public partial class OBR7CONTENT : TS1 { }
    public partial class OBR8CONTENT : TS1 { }
    public partial class OBR9CONTENT { }
    public partial class OBX12CONTENT : TS1 { }
    public partial class OBX14CONTENT : TS1 { }
    public partial class OBX19CONTENT : TS1 { }
    public partial class OBX21CONTENT : XAD { }
    public partial class OBXCONTENT { }
    public partial class ODSCONTENT { }
    public partial class ODTCONTENT { }
    public partial class OM121CONTENT : TS1 { }
    public partial class OM122CONTENT : TS1 { }
    public partial class OM128CONTENT : XAD { }
    public partial class OM1CONTENT { }
    public partial class OM2CONTENT { }
    public partial class OM3CONTENT { }
    public partial class OM4CONTENT { }
    public partial class OM5CONTENT { }
    public partial class OM6CONTENT { }
    public partial class OM713CONTENT : TS1 { }
    public partial class OM714CONTENT : TS1 { }
    public partial class OM719CONTENT : TS1 { }
    public partial class OM76CONTENT : TS1 { }
    public partial class OM77CONTENT : TS1 { }
    public partial class OM7CONTENT { }
    public partial class ORC15CONTENT : TS1 { }
    public partial class ORC22CONTENT : XAD { }
    public partial class ORC24CONTENT : XAD { }
    public partial class ORC27CONTENT : TS1 { }
    public partial class ORC9CONTENT : TS1 { }
    public partial class ORCCONTENT { }
    public partial class ORGCONTENT { }
    public partial class OVRCONTENT { }
    public partial class PCR18CONTENT : TS1 { }
    public partial class PCR5CONTENT : TS1 { }
    public partial class PCR6CONTENT : TS1 { }
    public partial class PCR7CONTENT : TS1 { }
    public partial class PCR8CONTENT : TS1 { }
    public partial class PCRCONTENT { }
    public partial class PD1CONTENT { }
    public partial class PDA4CONTENT : TS1 { }
    public partial class PDACONTENT { }
    public partial class PDC14CONTENT : TS1 { }
    public partial class PDC15CONTENT : TS1 { }
    public partial class PDCCONTENT { }
    public partial class PEO20CONTENT : XAD { }
    public partial class PEO24CONTENT : TS1 { }
    public partial class PEO3CONTENT : TS1 { }
    public partial class PEO4CONTENT : TS1 { }
    public partial class PEO5CONTENT : TS1 { }
    public partial class PEO6CONTENT : TS1 { }
    public partial class PEO7CONTENT : XAD { }
    public partial class PEOCONTENT { }
    public partial class PES10CONTENT : TS1 { }
    public partial class PES3CONTENT : XAD { }
    public partial class PES9CONTENT : TS1 { }
    public partial class PESCONTENT { }
    public partial class PID11CONTENT : XAD { }
    public partial class PID29CONTENT : TS1 { }
    public partial class PID33CONTENT : TS1 { }
    public partial class PID34CONTENT : HD { }
    public partial class PID7CONTENT : TS1 { }
    public partial class PIDCONTENT { }
    public partial class PL11CONTENT : HD { }
    public partial class PL4CONTENT : HD { }
    public partial class PPN14CONTENT : HD { }
    public partial class PPN15CONTENT : TS1 { }
    public partial class PPN20CONTENT : TS1 { }
    public partial class PPN21CONTENT : TS1 { }
    public partial class PPN9CONTENT : HD { }
    public partial class PR15CONTENT : TS1 { }
    public partial class PR1CONTENT { }
    public partial class PRACONTENT { }
    public partial class PRB15CONTENT : TS1 { }
    public partial class PRB16CONTENT : TS1 { }
    public partial class PRB2CONTENT : TS1 { }
    public partial class PRB7CONTENT : TS1 { }
    public partial class PRB8CONTENT : TS1 { }
    public partial class PRB9CONTENT : TS1 { }
    public partial class PRBCONTENT { }
    public partial class PRC11CONTENT : TS1 { }
    public partial class PRC12CONTENT : TS1 { }
    public partial class PRCCONTENT { }
    public partial class PRD3CONTENT : XAD { }
    public partial class PRD8CONTENT : TS1 { }
    public partial class PRD9CONTENT : TS1 { }
    public partial class PRDCONTENT { }
    public partial class PSH3CONTENT : TS1 { }
    public partial class PSH4CONTENT : TS1 { }
    public partial class PSH5CONTENT : TS1 { }
    public partial class PSHCONTENT { }
    public partial class PTH4CONTENT : TS1 { }
    public partial class PTH6CONTENT : TS1 { }
    public partial class PTHCONTENT { }
    public partial class PV144CONTENT : TS1 { }
    public partial class PV145CONTENT : TS1 { }
    public partial class PV1CONTENT { }
    public partial class PV233CONTENT : TS1 { }
    public partial class PV247CONTENT : TS1 { }
    public partial class PV248CONTENT : TS1 { }
    public partial class PV28CONTENT : TS1 { }
    public partial class PV29CONTENT : TS1 { }
    public partial class PV2CONTENT { }
    public partial class QAKCONTENT { }
    public partial class QIDCONTENT { }
    public partial class QPDCONTENT { }
    public partial class QRD1CONTENT : TS1 { }
    public partial class QRD6CONTENT : TS1 { }
    public partial class QRDCONTENT { }
    public partial class QRF2CONTENT : TS1 { }
    public partial class QRF3CONTENT : TS1 { }
    public partial class QRFCONTENT { }
    public partial class QRICONTENT { }
    public partial class RCP4CONTENT : TS1 { }
    public partial class RCPCONTENT { }
    public partial class RDFCONTENT { }
    public partial class RDTCONTENT { }
    public partial class RF17CONTENT : TS1 { }
    public partial class RF18CONTENT : TS1 { }
    public partial class RF19CONTENT : TS1 { }
    public partial class RF1CONTENT { }
    public partial class RGSCONTENT { }
    public partial class RMI2CONTENT : TS1 { }
    public partial class RMICONTENT { }
    public partial class ROL11CONTENT : XAD { }
    public partial class ROL5CONTENT : TS1 { }
    public partial class ROL6CONTENT : TS1 { }
    public partial class ROLCONTENT { }
    public partial class RP2CONTENT : HD { }
    public partial class RQ1CONTENT { }
    public partial class RQDCONTENT { }
    public partial class RXA16CONTENT : TS1 { }
    public partial class RXA22CONTENT : TS1 { }
    public partial class RXA3CONTENT : TS1 { }
    public partial class RXA4CONTENT : TS1 { }
    public partial class RXACONTENT { }
    public partial class RXCCONTENT { }
    public partial class RXD19CONTENT : TS1 { }
    public partial class RXD31CONTENT : XAD { }
    public partial class RXD3CONTENT : TS1 { }
    public partial class RXDCONTENT { }
    public partial class RXE18CONTENT : TS1 { }
    public partial class RXE32CONTENT : TS1 { }
    public partial class RXE41CONTENT : XAD { }
    public partial class RXE43CONTENT : XAD { }
    public partial class RXECONTENT { }
    public partial class RXG20CONTENT : TS1 { }
    public partial class RXGCONTENT { }
    public partial class RXOCONTENT { }
    public partial class RXRCONTENT { }
    public partial class SAC7CONTENT : TS1 { }
    public partial class SACCONTENT { }
    public partial class SCHCONTENT { }
    public partial class SFT6CONTENT : TS1 { }
    public partial class SFTCONTENT { }
    public partial class SIDCONTENT { }
    public partial class SPM18CONTENT : TS1 { }
    public partial class SPM19CONTENT : TS1 { }
    public partial class SPMCONTENT { }
    public partial class SPRCONTENT { }
    public partial class SPS1CONTENT { }
    public partial class SPS2CONTENT { }
    public partial class SPS3CONTENT { }
    public partial class SPS4CONTENT { }
    public partial class SPS5CONTENT { }
    public partial class SPS6CONTENT { }
    public partial class SPS7CONTENT { }
    public partial class SQR_S25SCHEDULECONTENT { }
    public partial class STF31CONTENT : TS1 { }
    public partial class STF6CONTENT : TS1 { }
    public partial class STFCONTENT { }
    public partial class TCCCONTENT { }
    public partial class TCDCONTENT { }
    public partial class TQ17CONTENT : TS1 { }
    public partial class TQ18CONTENT : TS1 { }
    public partial class TQ1CONTENT1 { }
    public partial class TQ2CONTENT1 { }
    public partial class TQ4CONTENT : TS1 { }
    public partial class TQ5CONTENT : TS1 { }
    public partial class TXA4CONTENT : TS1 { }
    public partial class TXACONTENT { }
    public partial class UB1CONTENT { }
    public partial class UB2CONTENT { }
    public partial class URDCONTENT { }
    public partial class URSCONTENT { }
    public partial class VARCONTENT { }
    public partial class VTQCONTENT { }
    public partial class XAD12CONTENT { }
    public partial class XAD13CONTENT : TS1 { }
    public partial class XAD14CONTENT : TS1 { }
    public partial class XCN { }
    public partial class XCN14CONTENT : HD { }
    public partial class XCN19CONTENT : TS1 { }
    public partial class XCN20CONTENT : TS1 { }
    public partial class XCN9CONTENT : HD { }
    public partial class XON6CONTENT : HD { }
    public partial class XON8CONTENT : HD { }
    public partial class XPN12CONTENT : TS1 { }
    public partial class XPN13CONTENT : TS1 { }
}
