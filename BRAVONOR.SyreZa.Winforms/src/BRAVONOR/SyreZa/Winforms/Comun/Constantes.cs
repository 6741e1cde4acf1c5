/*
 * Holds the shared string constants of the WinForms layer. Most entries come in runs: a key such
 * as FORMA_PAGO or MONEDA, followed by constants whose names extend it (FORMA_PAGO_CONTADO,
 * FORMA_PAGO_CREDITO) and whose values are short upper-case words. A second block near the end
 * holds configuration keys. Because every member is const, its value is copied into each calling
 * assembly at compile time, so changing a value requires rebuilding those callers.
 */
namespace BRAVONOR.SyreZa.Winforms.Comun
{
    /// <summary>
    /// Static and made only of const members, so it is never instantiated and callers read values
    /// as Constantes.X.
    /// </summary>
    public static class Constantes
    {
        //Constantes compartidas

        public const string CLASE = "CLASE";
        public const string FAMILIA = "FAMILIA";
        public const string CATEGORIA = "CATEGORIA";
        public const string IMPUESTO = "IMPUESTO";
        public const string IGV = "IGV";
        public const string DOCUMENTO_IDENTIDAD= "DOCUMENTO_IDENTIDAD";
        public const string SEXO = "SEXO";
        public const string TIPO_ARTICULO = "TIPO_ARTICULO";
        public const string TIPO_COMPROBANTE_VENTA = "TIPO_COMPROBANTE_VENTA";
        public const string TIPO_COMPROBANTE_NOTA = "TIPO_COMPROBANTE_NOTA";
        public const string TIPO_COMPROBANTE_ENTRADA = "TIPO_COMPROBANTE_ENTRADA";
        /// <summary>
        /// Has the same value as GUIA_ENTRADA below, so both constants match the same text.
        /// </summary>
        public const string TIPO_COMPROBANTE_ENTRADA_GUIA_ENTRADA = "GUIA ENTRADA";
        public const string TIPO_COMPROBANTE_SALIDA = "TIPO_COMPROBANTE_SALIDA";
        
        public const string ESTADO_CIVIL = "ESTADO_CIVIL";
        public const string CARGO = "CARGO";
        public const string PERIODO_CREDITO = "PERIODO_CREDITO";
        /// <summary>
        /// The value is just OTROS; only the member name ties it to PERIODO_CREDITO.
        /// </summary>
        public const string PERIODO_CREDITO_OTROS = "OTROS";

        public const string FORMA_PAGO = "FORMA_PAGO";
        public const string FORMA_PAGO_CONTADO= "CONTADO";
        public const string FORMA_PAGO_CREDITO = "CREDITO";
        

        public const string TIPO_OPERACION_SUNAT_ENTRADA = "TIPO_OPERACION_SUNAT_ENTRADA";//ingreso por devolucion etc
        /// <summary>
        /// Both the identifier and the value contain an accented Ó, so an ordinal comparison with
        /// text written without the accent will not match.
        /// </summary>
        public const string TIPO_OPERACION_SUNAT_ENTRADA_DEVOLUCIÓN = "DEVOLUCIÓN";
        public const string TIPO_OPERACION_SUNAT_SALIDA = "TIPO_OPERACION_SUNAT_SALIDA";//venta,donacion,etc
        public const string TIPO_OPERACION_SUNAT_TRASLADO = "TIPO_OPERACION_SUNAT_TRASLADO";//ventas por consignacion,venta sujeta a confirmacion,etc
        public const string TIPO_OPERACION = "TIPO_OPERACION";



        public const string ESTADO_VIGENCIA = "ESTADO_VIGENCIA";

        public const string MONEDA = "MONEDA";
        public const string MONEDA_SOLES = "SOLES";
        public const string MONEDA_DOLARES = "DOLARES";

        public const string TIPO_PRECIO = "TIPO_PRECIO";

        /// <summary>
        /// From here the values use spaces where the names use underscores (GUIA DE REMISION, NOTA
        /// CREDITO), so a value cannot be rebuilt from its member name.
        /// </summary>
        public const string FACTURA = "FACTURA";
        public const string BOLETA = "BOLETA";
        public const string TICKET = "TICKET";
        public const string GUIA_REMISION = "GUIA DE REMISION";
        public const string GUIA_SALIDA = "GUIA SALIDA";
        public const string GUIA_ENTRADA = "GUIA ENTRADA";
        public const string NOTA_CREDITO = "NOTA CREDITO";
        public const string NOTA_DEBITO = "NOTA DEBITO";
        public const string LETRA = "LETRA";
        public const string TIPO_DOCUMENTO_PROFORMA = "TIPO_DOCUMENTO_PROFORMA";
        public const string PROFORMA = "PROFORMA";
        public const string TIPO_NOTA_CREDITO = "TIPO_NOTA_CREDITO";



        public const string ESTADO_CANJE = "ESTADO_CANJE";
        /// <summary>
        /// PENDIENTE is also the value of ESTADO_ATENCION_PENDIENTE, ESTADO_COBRO_PENDIENTE,
        /// ESTADO_PAGO_PENDIENTE and ESTADO_FACTURACION_PENDIENTE; only the accompanying key
        /// constant tells these states apart.
        /// </summary>
        public const string ESTADO_CANJE_PENDIENTE = "PENDIENTE";
        public const string ESTADO_CANJE_CANJEADO = "CANJEADO";

        public const string ESTADO_ATENCION = "ESTADO_ATENCION";
        public const string ESTADO_ATENCION_PENDIENTE = "PENDIENTE";
        public const string ESTADO_ATENCION_ATENDIDO = "ATENDIDO";

        public const string GASTO = "GASTO";//pertence al grupo tipo operacion

        public const string ESTADO_MESA = "ESTADO_MESA";
        public const string ESTADO_MESA_LIBRE = "LIBRE";
        public const string ESTADO_MESA_OCUPADO = "OCUPADO";

        public const string MEDIO_PAGO = "MEDIO_PAGO";

        public const string UNIDAD_MEDIDA = "UNIDAD_MEDIDA";
        public const string ESTADO_TURNO = "ESTADO_TURNO";
        public const string ESTADO_TURNO_APERTURADO = "APERTURADO";
        public const string ESTADO_TURNO_CERRADO = "CERRADO";
        
        public const string ESTADO_COBRO= "ESTADO_COBRO";
        public const string ESTADO_COBRO_PENDIENTE = "PENDIENTE";
        /// <summary>
        /// CANCELADO and PARCIAL repeat under ESTADO_PAGO, and PARCIAL appears again as
        /// TIPO_AFECTADO_NC_PARCIAL.
        /// </summary>
        public const string ESTADO_COBRO_CANCELADO = "CANCELADO";
        public const string ESTADO_COBRO_PARCIAL = "PARCIAL";

        public const string ESTADO_PAGO = "ESTADO_PAGO";
        public const string ESTADO_PAGO_PENDIENTE = "PENDIENTE";
        public const string ESTADO_PAGO_CANCELADO = "CANCELADO";
        public const string ESTADO_PAGO_PARCIAL = "PARCIAL";
        
        public const string ESTADO_FACTURACION = "ESTADO_FACTURACION";
        public const string ESTADO_FACTURACION_PENDIENTE = "PENDIENTE";
        public const string ESTADO_FACTURACION_FACTURADO = "FACTURADO";
        

        public const string TIPO_AFECTADO_NOTA_CREDITO = "TIPO_AFECTADO_NOTA_CREDITO";
        public const string TIPO_AFECTADO_NC_NINGUNO = "NINGUNO";
        public const string TIPO_AFECTADO_NC_PARCIAL = "PARCIAL";
        public const string TIPO_AFECTADO_NC_TOTAL = "TOTAL";
        /// <summary>
        /// Same value as CONF_PORCENTAJE_IGV below, so the two names are interchangeable at run
        /// time.
        /// </summary>
        public const string PORCENTAJE_IGV = "PORCENTAJE_IGV";

        /// <summary>
        /// Kept as year-month-day text rather than a DateTime, so code that compares against it
        /// must format or parse with that same layout.
        /// </summary>
        public const string FECHA_NULA = "1900-01-01";
        

        //Configuraciones

        public const string CONF_PERSONA_DEFECTO_VENTA_RAPIDA = "PERSONA_DEFECTO_VENTA_RAPIDA";
        /// <summary>
        /// Only the first several configuration keys carry the CONF_ prefix; the keys from
        /// INICIO_FORMULARIO_VENTA onward have none.
        /// </summary>
        public const string CONF_PORCENTAJE_IGV = "PORCENTAJE_IGV";
        public const string CONF_MULTI_LOCAL = "MULTI_LOCAL";
        public const string CONF_MULTI_ALMACEN = "MULTI_ALMACEN";
        public const string CONF_MULTI_PRECIOS = "MULTI_PRECIOS";
        public const string CONF_VALIDA_STOCK = "VALIDA_STOCK";
        public const string CONF_PERSONA_DEFECTO_ENTRADA = "PERSONA_DEFECTO_ENTRADA";
        public const string CONF_PERSONA_DEFECTO_SALIDA = "PERSONA_DEFECTO_SALIDA";
        public const string CONF_CODIGO_PRODUCTO_AUTOGENERADO = "CODIGO_PRODUCTO_AUTOGENERADO";
        public const string INICIO_FORMULARIO_VENTA = "INICIO_FORMULARIO_VENTA";
        public const string COMISION_TARJETA = "COMISION_TARJETA";
        public const string ALERTA_ENTRADAS_POR_REGULARIZAR = "ALERTA_ENTRADAS_POR_REGULARIZAR";
        public const string ALERTA_SALIDAS_POR_REGULARIZAR = "ALERTA_SALIDAS_POR_REGULARIZAR";
        public const string ALERTA_ARTICULOS_STOCK_MINIMO = "ALERTA_ARTICULOS_STOCK_MINIMO";
        public const string ALERTA_CUENTAS_POR_PAGAR = "ALERTA_CUENTAS_POR_PAGAR";
        public const string ALERTA_CUENTAS_POR_COBRAR = "ALERTA_CUENTAS_POR_COBRAR";
        public const string PRECIO_NOCTURNO = "PRECIO_NOCTURNO";
        public const string INICIO_PRECIO_NOCTURNO = "INICIO_PRECIO_NOCTURNO";
        public const string FIN_PRECIO_NOCTURNO = "FIN_PRECIO_NOCTURNO";
        
    }
}
