<?xml version="1.0" encoding="utf-8"?>
<!-- The diagnosis tests' print layout. Each section named in Option is transformed on its own,
     with the template after the comment holding "option" (the page) and the template after the
     comment naming the section. #name# is replaced by the item's value, $id$ by the resource
     text. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <!-- option: the sections, in print order: <Option>Identification,Test</Option> -->
  <xsl:template match="/">
    <html><head><title>$RES_PRINT$</title></head><body><xsl:apply-templates select="*/*"/></body></html>
  </xsl:template>
  <!--Identification-->
  <xsl:template match="Identification">
    <h2>$<xsl:value-of select="@text"/>$</h2>
    <table><xsl:for-each select="Item"><tr><td>$<xsl:value-of select="@text"/>$</td><td>#<xsl:value-of select="@name"/>#</td></tr></xsl:for-each></table>
  </xsl:template>
  <!--Test-->
  <xsl:template match="Test">
    <h2>$<xsl:value-of select="@text"/>$</h2>
    <table><xsl:for-each select="Item"><tr><td>$<xsl:value-of select="@text"/>$</td><td>#<xsl:value-of select="@name"/>#</td></tr></xsl:for-each></table>
  </xsl:template>
</xsl:stylesheet>
